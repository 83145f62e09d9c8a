/*
 * Two employee declaration records. HraEmpDeclarationDS holds a rent claim: value, exemption,
 * landlord PAN, period and an attached file. SpecialPaysDeclarationDS holds a declared special
 * pay. Both carry an iEmpDeclDetailsId and an assessment year, and both keep attachments as raw
 * bytes.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class HraEmpDeclarationDS : EntityBase
    {
        public HraEmpDeclarationDS()
        {
        }

        /// <summary>
        /// The attachment array is stored by reference, so later changes to the caller's array show
        /// up here; iVersion is not set.
        /// </summary>
        public HraEmpDeclarationDS(int iTransId, int iEmpDeclDetailsId, float fHraValue, int iAssessmentYear, byte[] sAttachments, float fExemption, string sLandLordPan, long dFromDate, long dToDate, bool bIsDeleted, string sFileName, string sFileType, string sGuId)
        {
            this.iTransId = iTransId;
            this.iEmpDeclDetailsId = iEmpDeclDetailsId;
            this.fHraValue = fHraValue;
            this.iAssessmentYear = iAssessmentYear;
            this.sAttachments = sAttachments;
            this.fExemption = fExemption;
            this.sLandLordPan = sLandLordPan;
            this.dFromDate = dFromDate;
            this.dToDate = dToDate;
            this.bIsDeleted = bIsDeleted;
            this.sFileName = sFileName;
            this.sFileType = sFileType;
            this.sGuId = sGuId;
        }

        public int iTransId { get; set; }
        public int iEmpDeclDetailsId { get; set; }
        public float fHraValue { get; set; }
        public int iAssessmentYear { get; set; }
        public byte[] sAttachments { get; set; }
        public int iVersion { get; set; }
        public float fExemption { get; set; }
        public string sLandLordPan { get; set; }

        public long dFromDate { get; set; }
        public long dToDate { get; set; }
        public bool bIsDeleted { get; set; }

        public string sFileName { get; set; }
        public string sFileType { get; set; }
        public string sGuId { get; set; }
    }

    /// <summary>
    /// Has only a parameterless constructor and no [Serializable] attribute; its amounts are
    /// decimal, where the HRA record uses float.
    /// </summary>
    public class SpecialPaysDeclarationDS : EntityBase  
    {
        public SpecialPaysDeclarationDS() 
        {
        }
      
        public int iTransId { get; set; }
        public int iEmpDeclDetailsId { get; set; }
        public int iSpecialId { get; set; }
        /// <summary>
        /// iValue and iExemptedValue are decimal, so a value such as 0.1 is held exactly.
        /// </summary>
        public decimal iValue { get; set; }
        public int iAssessmentYear { get; set; }
        public byte[] sAttachments { get; set; }
        public string sSpecialPayName { get; set; }
        public decimal iExemptedValue { get; set; }
        public int iSPMasterId { get; set; }

    }
}

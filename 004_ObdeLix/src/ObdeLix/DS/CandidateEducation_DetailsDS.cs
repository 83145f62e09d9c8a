/*
 * Serializable EntityBase record of one education entry tied to iCandidateId. It holds institute,
 * qualification and specialization ids, an address, a certificate, a background-check flag, a date
 * as a long, result and controller ids, a deleted flag and a DocNo. CandidateDS keeps a list of
 * these.
 */
using System;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class CandidateEducation_DetailsDS : EntityBase
    {
        public CandidateEducation_DetailsDS()
        {
        }

        /// <summary>
        /// Copies all thirteen arguments in order; iVersion is the only member left at 0.
        /// </summary>
        public CandidateEducation_DetailsDS(int iBodyId, int iCandidateId, string sInstituteName, int iQualification, string sEduAddress, int iSpecialization, string sCertificate, Boolean bEduIsBackgroundChecked, long dEduDate, int iEduResult, int iEduController, Boolean bIsDeleted, string DocNo)
        {
            this.iBodyId = iBodyId;
            this.iCandidateId = iCandidateId;
            this.sInstituteName = sInstituteName;
            this.iQualification = iQualification;
            this.sEduAddress = sEduAddress;
            this.iSpecialization = iSpecialization;
            this.sCertificate = sCertificate;
            this.bEduIsBackgroundChecked = bEduIsBackgroundChecked;
            this.dEduDate = dEduDate;
            this.iEduResult = iEduResult;
            this.iEduController = iEduController;
            this.bIsDeleted = bIsDeleted;
            this.DocNo = DocNo;
        }

        public int iBodyId { get; set; }
        /// <summary>
        /// Set independently of any owner; nothing here ties iCandidateId to the CandidateDS whose
        /// list holds the row.
        /// </summary>
        public int iCandidateId { get; set; }
        public string sInstituteName { get; set; }
        public int iQualification { get; set; }
        public string sEduAddress { get; set; }
        public int iSpecialization { get; set; }
        public string sCertificate { get; set; }
        public Boolean bEduIsBackgroundChecked { get; set; }
        public long dEduDate { get; set; }
        public int iEduResult { get; set; }
        public int iEduController { get; set; }
        public Int32 iVersion { get; set; }
        public Boolean bIsDeleted { get; set; }
        public string DocNo { get; set; }
    }
}

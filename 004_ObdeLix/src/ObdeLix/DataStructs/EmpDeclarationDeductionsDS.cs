/*
 * Carries one deduction line of an employee declaration, linked to its parent through
 * iEmpDeclDetailsId. It stores a section id, a deduction amount, an exempted amount, a year, a
 * type, a description and an attached file as bytes. It only holds these values; nothing here
 * checks them or computes one from another.
 */
using System;
using System.Web;
using ObdeLix.Infrastructure;
using Focus.Common;
namespace ObdeLix.DataStructs
{
    #region EmpDeclarationDeductionsDS

    [Serializable]
    public class EmpDeclarationDeductionsDS : EntityBase
    {
        #region override Functions

        public EmpDeclarationDeductionsDS() { }

        /// <summary>
        /// Assigns every property except iVersion, which keeps its default of 0. The sAttachment
        /// array is stored by reference, so later changes to the caller's array show through this
        /// object.
        /// </summary>
        public EmpDeclarationDeductionsDS(Int32 iTransId, Int32 iEmpDeclDetailsId, Int32 iSectionId, float fDeductionValue, Int32 iAssessmentYear, Byte[] sAttachment, float fExemptedValue, Int32 iTypeId, String sDescription)
        {
            this.iTransId = iTransId;
            this.iEmpDeclDetailsId = iEmpDeclDetailsId;
            this.iSectionId = iSectionId;
            this.fDeductionValue = fDeductionValue;
            this.iAssessmentYear = iAssessmentYear;
            this.sAttachment = sAttachment;
            this.fExemptedValue = fExemptedValue;
            this.iTypeId = iTypeId;
            this.sDescription = sDescription;
        }

        #endregion override Functions

        #region Properties

        public Int32 iTransId
        {
            get;
            set;
        }

        public Int32 iEmpDeclDetailsId
        {
            get;
            set;
        }

        public Int32 iSectionId
        {
            get;
            set;
        }

        public float fDeductionValue
        {
            get;
            set;
        }

        public Int32 iAssessmentYear
        {
            get;
            set;
        }

        /// <summary>
        /// Holds raw bytes, not text. Null is allowed, and it is the value after the parameterless
        /// constructor.
        /// </summary>
        public Byte[] sAttachment
        {
            get;
            set;
        }

        public Int32 iVersion
        {
            get;
            set;
        }

        public Int32 iTypeId
        {
            get;
            set;
        }

        public float fExemptedValue
        {
            get;
            set;
        }

        public String sDescription
        {
            get;
            set;
        }

        #endregion Properties

    }

    #endregion EmpDeclarationDeductionsDS
}

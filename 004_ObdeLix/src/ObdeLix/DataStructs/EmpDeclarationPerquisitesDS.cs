/*
 * Carries one perquisite line of an employee declaration, linked to its parent by
 * iEmpDeclDetailsId. It stores the perquisite id, its value, the amount recovered, a year, a type,
 * a description and an attachment in bytes. Values are stored as given with no check or
 * derivation, so the caller keeps any relation between fPerqValue and fAmountRecovered.
 */
using System;
using System.Web;
using ObdeLix.Infrastructure;
using Focus.Common;
namespace ObdeLix.DataStructs
{
    #region EmpDeclarationPerquisitesDS

    [Serializable]
    public class EmpDeclarationPerquisitesDS : EntityBase
    {
        #region override Functions

        public EmpDeclarationPerquisitesDS() { }

        /// <summary>
        /// Copies all arguments; iVersion is left at 0. The attachment array reference is kept, not
        /// copied.
        /// </summary>
        public EmpDeclarationPerquisitesDS(Int32 iTransId, Int32 iEmpDeclDetailsId, Int32 iPerquisiteId, float fAmountRecovered, Int32 iAssessmentYear, Byte[] sAttachment, float fPerqValue, Int32 iTypeId, string sDescription)
        {
            this.iTransId = iTransId;
            this.iEmpDeclDetailsId = iEmpDeclDetailsId;
            this.iPerquisiteId = iPerquisiteId;
            this.fAmountRecovered = fAmountRecovered;
            this.iAssessmentYear = iAssessmentYear;
            this.sAttachment = sAttachment;
            this.fPerqValue = fPerqValue;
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

        public Int32 iPerquisiteId
        {
            get;
            set;
        }

        public float fAmountRecovered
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
        /// Raw bytes, not text; defaults to null.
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

        /// <summary>
        /// A float keeps about seven significant digits, so 16,777,217 is stored as 16,777,216.
        /// </summary>
        public float fPerqValue
        {
            get;
            set;
        }

        public string sDescription
        {
            get;
            set;
        }
        #endregion Properties

    }

    #endregion EmpDeclarationPerquisitesDS
}

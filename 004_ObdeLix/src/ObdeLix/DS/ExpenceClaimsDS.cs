/*
 * Serializable record of one expense claim. It holds the employee, claim type, currency, bill
 * number, amount and description; an attached file described by a GUID string, a name and a type;
 * and audit and approval fields. It derives from EntityBase and has no logic.
 */
using ObdeLix.Infrastructure;
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class ExpenceClaimsDS : EntityBase
    {
        public ExpenceClaimsDS()
        {

        }

        /// <summary>
        /// Copies all nineteen arguments unchanged. The amount is not checked for zero or negative
        /// values, and iVersion stays 0.
        /// </summary>
        public ExpenceClaimsDS(int iTransId, string sDocNo, long dDate, int iEmpId, int iClaimType, int iCurrency, string sBillNo, float fAmount, string sDescription, string sGuId, string sFileName, string sFileType, long iCreatedDate, int iModifiedBy, long iModifiedDate, int iApprovalStatus, int iNextToApprove, int iApprovedBy, long iApprovalDate)
        {
            this.iTransId = iTransId;
            this.sDocNo = sDocNo;
            this.dDate = dDate;
            this.iEmpId = iEmpId;
            this.iClaimType = iClaimType;
            this.iCurrency = iCurrency;
            this.sBillNo = sBillNo;
            this.fAmount = fAmount;
            this.sDescription = sDescription;
            this.sGuId = sGuId;
            this.sFileName = sFileName;
            this.sFileType = sFileType;
            this.iCreatedDate = iCreatedDate;
            this.iModifiedBy = iModifiedBy;
            this.iModifiedDate = iModifiedDate;
            this.iApprovalStatus = iApprovalStatus;
            this.iNextToApprove = iNextToApprove;
            this.iApprovedBy = iApprovedBy;
            this.iApprovalDate = iApprovalDate;
        }

        public int iTransId { get; set; }
        public string sDocNo { get; set; }
        public long dDate { get; set; }
        public int iEmpId { get; set; }
        public int iClaimType { get; set; }
        public int iCurrency { get; set; }
        public string sBillNo { get; set; }
        /// <summary>
        /// The amount is a bare float; its currency is known only through iCurrency.
        /// </summary>
        public float fAmount { get; set; }
        public string sDescription { get; set; }
        /// <summary>
        /// Only three strings describe the attachment, and this type holds no file content. Any of
        /// them can be null or empty independently of the others.
        /// </summary>
        public string sGuId { get; set; }
        public string sFileName { get; set; }
        public string sFileType { get; set; }
        public long iCreatedDate { get; set; }
        public int iModifiedBy { get; set; }
        public long iModifiedDate { get; set; }
        public int iApprovalStatus { get; set; }
        public int iNextToApprove { get; set; }
        public int iApprovedBy { get; set; }
        public long iApprovalDate { get; set; }
        public int iVersion { get; set; }
    }
}

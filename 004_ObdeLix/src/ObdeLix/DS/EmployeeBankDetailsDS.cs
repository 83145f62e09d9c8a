/*
 * Serializable record of an employee bank account request. It holds the document number and date,
 * the account holder, the account number, IBAN and SWIFT code, the bank address and currency,
 * audit fields for creation and modification, and approval fields. It derives from EntityBase and
 * has no logic; the twenty-argument constructor copies every argument into the property of the
 * same name.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class EmployeeBankDetailsDS : EntityBase
    {
        public EmployeeBankDetailsDS()
        {

        }

        /// <summary>
        /// No account string is checked or trimmed here, so an empty or malformed IBAN or SWIFT
        /// code is stored as given. iVersion is not a parameter and stays 0.
        /// </summary>
        public EmployeeBankDetailsDS(int iTransId, string sDocNo, long dDate, int iEmpId, string sRemarks, int iEmployeeBankId, int iCurrencyId, string sBankAddress, string sAccountHolderName, string sAccountNumber, string sIBANNumber, string sSwiftCode, int iCreatedBy, long dCreatedDate, int iModifiedBy, long dModifiedDate, int iApprovalStatus, int iApprovedBy, long iApprovalDate, int iNextToApprove)
        {
            this.iTransId = iTransId;
            this.sDocNo = sDocNo;
            this.dDate = dDate;
            this.iEmpId = iEmpId;
            this.sRemarks = sRemarks;
            this.iEmployeeBankId = iEmployeeBankId;
            this.iCurrencyId = iCurrencyId;
            this.sBankAddress = sBankAddress;
            this.sAccountHolderName = sAccountHolderName;
            this.sAccountNumber = sAccountNumber;
            this.sIBANNumber = sIBANNumber;
            this.sSwiftCode = sSwiftCode;
            this.iCreatedBy = iCreatedBy;
            this.dCreatedDate = dCreatedDate;
            this.iModifiedBy = iModifiedBy;
            this.dModifiedDate = dModifiedDate;
            this.iApprovalStatus = iApprovalStatus;
            this.iApprovedBy = iApprovedBy;
            this.iApprovalDate = iApprovalDate;
            this.iNextToApprove = iNextToApprove;
        }

        public int iTransId { get; set; }
        public string sDocNo { get; set; }
        public long dDate { get; set; }
        public int iEmpId { get; set; }
        public string sRemarks { get; set; }
        public int iEmployeeBankId { get; set; }
        public int iCurrencyId { get; set; }
        public string sBankAddress { get; set; }
        public string sAccountHolderName { get; set; }
        public string sAccountNumber { get; set; }
        public string sIBANNumber { get; set; }
        public string sSwiftCode { get; set; }
        public int iCreatedBy { get; set; }
        public long dCreatedDate { get; set; }
        public int iModifiedBy { get; set; }
        public long dModifiedDate { get; set; }
        public int iApprovalStatus { get; set; }
        public int iApprovedBy { get; set; }
        /// <summary>
        /// Like the other date fields, iApprovalDate is a long, not a DateTime.
        /// </summary>
        public long iApprovalDate { get; set; }
        public int iNextToApprove { get; set; }
        public int iVersion { get; set; }
    }


}

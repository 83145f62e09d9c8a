/*
 * Serializable record of an approved loan: amounts, interest, deduction start, voucher and account
 * links, and approval state. It carries child rows in two lists: installment rows of type
 * LoanApproval_DetailsDS and further LoanApprovalDS items in LoansImportViewListDS.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

[Serializable]
public class LoanApprovalDS : EntityBase
{
    /// <summary>
    /// Only LoansImportViewListDS is created here, so it starts as an empty list;
    /// loanApproval_DetailsDS stays null until assigned.
    /// </summary>
    public LoanApprovalDS()
    {
        LoansImportViewListDS = new List<LoanApprovalDS>();
    }

    /// <summary>
    /// This constructor sets the scalar properties from its arguments, including IsImport. It
    /// creates neither list, so both loanApproval_DetailsDS and LoansImportViewListDS are null
    /// after it runs.
    /// </summary>
    public LoanApprovalDS(int iTransId, string sDocNo, long dDate, int iEmpId, int iLoanType, int iLoanApplicationID, float fApprovedAmount, long dDeductionStartDate, long dNeededByDate, int iEMIPreferences, float fMonths, float fEMIAmount, int iInterestType, float fInterest, string sRemarks, bool bPostedToAccounts, int iVoucherID, string sVoucherNumber, int iDrAccountID, int iCrAccountID, long iCreatedDate, int iModifiedBy, long iModifiedDate, int iApprovalStatus, int iGuaranteeId,bool IsImport)
    {
        this.iTransId = iTransId;
        this.sDocNo = sDocNo;
        this.dDate = dDate;
        this.iEmpId = iEmpId;
        this.iLoanType = iLoanType;
        this.iLoanApplicationID = iLoanApplicationID;
        this.fApprovedAmount = fApprovedAmount;
        this.dDeductionStartDate = dDeductionStartDate;
        this.dNeededByDate = dNeededByDate;
        this.iEMIPreferences = iEMIPreferences;
        this.fMonths = fMonths;
        this.fEMIAmount = fEMIAmount;
        this.iInterestType = iInterestType;
        this.fInterest = fInterest;
        this.sRemarks = sRemarks;
        // bPostedToAccounts, iVoucherID and sVoucherNumber are copied as given; nothing here
        // checks that they agree with one another.
        this.bPostedToAccounts = bPostedToAccounts;
        this.iVoucherID = iVoucherID;
        this.sVoucherNumber = sVoucherNumber;
        this.iDrAccountID = iDrAccountID;
        this.iCrAccountID = iCrAccountID;
        this.iCreatedDate = iCreatedDate;
        this.iModifiedBy = iModifiedBy;
        this.iModifiedDate = iModifiedDate;
        this.iApprovalStatus = iApprovalStatus;
        this.iNextToApprove = iNextToApprove;
        this.iGuaranteeId = iGuaranteeId;
        this.IsImport = IsImport;
    }

    public int iTransId { get; set; }
    public string sDocNo { get; set; }
    public long dDate { get; set; }
    public int iEmpId { get; set; }
    public int iLoanType { get; set; }
    public int iLoanApplicationID { get; set; }
    public float fApprovedAmount { get; set; }
    public long dDeductionStartDate { get; set; }
    public long dNeededByDate { get; set; }
    public int iEMIPreferences { get; set; }
    public float fMonths { get; set; }
    public float fEMIAmount { get; set; }
    public int iInterestType { get; set; }
    public float fInterest { get; set; }
    public string sRemarks { get; set; }
    public bool bPostedToAccounts { get; set; }
    public int iVoucherID { get; set; }
    public string sVoucherNumber { get; set; }
    public int iDrAccountID { get; set; }
    public int iCrAccountID { get; set; }
    public int iVersion { get; set; }
    public long iCreatedDate { get; set; }
    public int iModifiedBy { get; set; }
    public long iModifiedDate { get; set; }
    public int iApprovalStatus { get; set; }
    public int iNextToApprove { get; set; }
    public int iGuaranteeId { get; set; }
    /// <summary>
    /// IsImport is a plain flag; no code in this class reads it.
    /// </summary>
    public bool IsImport { get; set; }
    /// <summary>
    /// Typed as IList, so any list implementation can be assigned; it is null unless a caller sets
    /// it.
    /// </summary>
    public IList<LoanApproval_DetailsDS> loanApproval_DetailsDS { get; set; }
    /// <summary>
    /// Holds instances of this same class, so one approval object can carry a list of other
    /// approvals.
    /// </summary>
    public List<LoanApprovalDS> LoansImportViewListDS { get; set; }
}

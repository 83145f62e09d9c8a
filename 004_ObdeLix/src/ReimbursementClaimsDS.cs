/*
 * Serializable record of one employee reimbursement claim: document number, claim type, amount and
 * description, plus created, modified and approval tracking fields. Every date and timestamp is
 * held as a long value, not a DateTime, and this class does not interpret those values.
 */
using System;
using ObdeLix.Infrastructure;

[Serializable]
public class ReimbursementClaimsDS : EntityBase
{
    public ReimbursementClaimsDS()
    {
    }
    //INST_TBHR_REIMBURSEMENT_CLAIMS
    public ReimbursementClaimsDS(int iTransId, string sDocNo, long dDate, int iEmpId, int iClaimType, double fAmount, string sDescription, long iCreatedDate, int iModifiedBy, long iModifiedDate, int iApprovalStatus, int iNextToApprove, int iCreatedBy, int iApprovedBy, long iApprovalDate)
    {
        // Copies all fifteen arguments in signature order to the matching properties, with no
        // validation. iVersion is not taken here and stays 0.
        this.iTransId = iTransId;
        this.sDocNo = sDocNo;
        this.dDate = dDate;
        this.iEmpId = iEmpId;
        this.iClaimType = iClaimType;
        this.fAmount = fAmount;
        this.sDescription = sDescription;
        this.iCreatedDate = iCreatedDate;
        this.iModifiedBy = iModifiedBy;
        this.iModifiedDate = iModifiedDate;
        this.iApprovalStatus = iApprovalStatus;
        this.iNextToApprove = iNextToApprove;
        this.iCreatedBy = iCreatedBy;
        this.iApprovedBy = iApprovedBy;
        this.iApprovalDate = iApprovalDate;
    }

    public int iTransId { get; set; }
    public string sDocNo { get; set; }
    public long dDate { get; set; }
    public int iEmpId { get; set; }
    public int iClaimType { get; set; }
    public double fAmount { get; set; }
    public string sDescription { get; set; }
    public long iCreatedDate { get; set; }
    public int iModifiedBy { get; set; }
    public long iModifiedDate { get; set; }
    /// <summary>
    /// The approval state travels as plain ints and a long date. Nothing in this class keeps these
    /// fields consistent with each other.
    /// </summary>
    public int iApprovalStatus { get; set; }
    public int iNextToApprove { get; set; }
    public int iCreatedBy { get; set; }
    public int iApprovedBy { get; set; }
    public long iApprovalDate { get; set; }
    public int iVersion { get; set; }
}

/*
 * Serializable EntityBase record for a payroll loan detail row: an amount fLN0 linked by three
 * ids, plus loan fields such as approval document, installment, amounts and loan date.
 */
using System;

[Serializable]
public class EOSNoticePayrollLoan_DetailsDS : ObdeLix.Infrastructure.EntityBase
{
    #region created One
    public EOSNoticePayrollLoan_DetailsDS()
    {

    }

    /// <summary>
    /// Sets only the four listed properties. The rest stay at defaults, so dLoanDate is
    /// DateTime.MinValue and the strings are null.
    /// </summary>
    public EOSNoticePayrollLoan_DetailsDS(int iBodyId, int iRevisionId, int iPayrollAttendanceDetailsId, float fLN0)
    {
        this.iBodyId =        iBodyId;
        this.iRevisionId =        iRevisionId;
        this.iPayrollAttendanceDetailsId =        iPayrollAttendanceDetailsId;
        this.fLN0 = fLN0;
    }
    #endregion

    #region Variables
    public int iBodyId { get; set; }
    public int iRevisionId { get; set; }
    public int iPayrollAttendanceDetailsId { get; set; }
    public float fLN0 { get; set; }
    public int iVersion { get; set; }
    #endregion
    #region list
    public int iLoanApprovalId { get; set; }
    public string sLoanApprovalDocno { get; set; }
    public float fInstallment { get; set; }
    public int iSequenceId { get; set; }
    /// <summary>
    /// iLoanName is an int while sLoanName holds text; nothing here keeps them in step.
    /// </summary>
    public int iLoanName { get; set; }
    public string sLoanName { get; set; }
    public float fLoanAmount { get; set; }
    public float fOpeningBalance { get; set; }
    public DateTime dLoanDate { get; set; }
    public int iInstallment { get; set; }
    public float fAdjustmentAmount { get; set; }
    #endregion
}

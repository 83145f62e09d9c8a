/*
 * Serializable EntityBase record for a payroll loan detail row. It holds amount fLN0 with three
 * linking ids, plus approval document, installment, loan amounts, balance and loan date.
 */
using System;

[Serializable]
public class EOSSalPayrollLoan_DetailsDS : ObdeLix.Infrastructure.EntityBase
{
    #region created One
    public EOSSalPayrollLoan_DetailsDS()
    {

    }

    /// <summary>
    /// Fills only the four parameters; everything else keeps its default, with dLoanDate at
    /// DateTime.MinValue and the strings null.
    /// </summary>
    public EOSSalPayrollLoan_DetailsDS(int iBodyId, int iRevisionId, int iPayrollAttendanceDetailsId, float fLN0)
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
    /// An int named like the text field sLoanName; the two are set separately.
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

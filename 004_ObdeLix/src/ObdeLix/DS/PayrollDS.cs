/*
 * Top-level record of a payroll run for a transaction, pay frequency period, pay code and
 * employee. It carries type and reference settings, optional rule conditions, and one
 * Payroll_DetailsDS object that AllocMem builds together with its child lists.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
  [Serializable]
  public class PayrollDS : EntityBase
  {
    #region Constructors

    public PayrollDS() { }

    /// <summary>
    /// The optional arguments default to null rule conditions, an arrear period of 0 and an empty
    /// employee id string. bConsiderOnlyPayrollCalcEmps is set to false explicitly, which matches
    /// its default.
    /// </summary>
    public PayrollDS(int iTransId, long iPayFrequencyPeriodId, int iPayCode, int iEmpId, List<DS.RulesConditionsDetailsDS> rulesConditionsDetailsDS = null, int iArrearPayFrequencyPeriodId = 0, string sEmpId = "")
    {
      this.iTransId = iTransId;
      this.iPayFrequencyPeriodId = iPayFrequencyPeriodId;
      this.iPayCode = iPayCode;
      this.iEmpId = iEmpId;
      this.rulesConditionsDetailsDS = rulesConditionsDetailsDS;
      this.iArrearPayFrequencyPeriodId = iArrearPayFrequencyPeriodId;
      this.bConsiderOnlyPayrollCalcEmps = false;
      this.sEmpId = sEmpId;
    }
    #endregion
    #region Public Properties
    public int iTransId { get; set; }
    public int iApprovalStatus { get; set; }
    public long iPayFrequencyPeriodId { get; set; }
    public int iPayCode { get; set; }
    public int iEmpId { get; set; }
    public int iVersion { get; set; }
    public Payroll_DetailsDS payrollDetails { get; set; }
    public PayrollType PayrollType { get; set; }
    public PayrollRefType PayrollRefType { get; set; }
    public int PayrollRefId { get; set; }
    public PaymentType paymentType { get; set; }
    public List<RulesConditionsDetailsDS> rulesConditionsDetailsDS { get; set; }
    public double fWorkingDays { get; set; }
    public int iArrearPayFrequencyPeriodId { get; set; }
    public bool bConsiderOnlyPayrollCalcEmps { get; set; }
    public long PayEndDate { get; set; }
    public string sEmpId { get; set; }
    #endregion
    /// <summary>
    /// Creates a new details object and then calls its AllocMem, so afterwards each of its seven
    /// lists exists and is empty. Any earlier details object is replaced.
    /// </summary>
    public void AllocMem()
    {
      payrollDetails = new Payroll_DetailsDS();
      payrollDetails.AllocMem();
    }
  }
}

/*
 * Describes one payslip month for selection: its number and label, year, pay-frequency period id,
 * and flags for generated and enabled.
 */
namespace ObdeLix.DS
{
    #region Payslip Months
    public class PayslipMonthsDS
    {
        public int iPayslipMonth { get; set; }
        public string sPayslipMonth { get; set; }
        public bool bIsPayslipGenerated { get; set; }
        public bool bIsEnable { get; set; }
        public int iPayFrequencyPeriodId { get; set; }
        public int iYear { get; set; }
    }
    #endregion
}

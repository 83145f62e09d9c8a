/*
 * Settable record pairing an employee id and a loan approval id with adjusted and total adjusted
 * amounts.
 */
namespace ObdeLix.DS
{
    public class EmpPaymentDetails
    {
        public int iEmpId { get; set; }
        public int iLoanApprovalId { get; set; }
        public double fAdjustedAmount { get; set; }
        public double fTotalAdjustedAmount { get; set; }
    }
}

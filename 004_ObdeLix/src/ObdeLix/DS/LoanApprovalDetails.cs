/*
 * Settable loan approval record holding ids, an installment count and a float loan amount, all
 * zero after the empty constructor.
 */
namespace ObdeLix.DS
{
    public class LoanApprovalDetails
    {
        public int iLoanApprovalId { get; set; }
        public int iEmpId { get; set; }
        public int iLoanType { get; set; }
        public int iInstallments { get; set; }
        public float fLoanAmount { get; set; }
        public LoanApprovalDetails()
        {

        }
    }
}

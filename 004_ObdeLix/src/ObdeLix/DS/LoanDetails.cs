/*
 * Settable record for one loan installment row. It mixes int ids, string names and document
 * numbers, a float month count and double amounts.
 */
namespace ObdeLix.DS
{
    public class LoanDetails
    {
        public int iEmpId { get; set; }
        public int iTransId { get; set; }
        public int iInstallmentId { get; set; }
        public int iLoanType { get; set; }
        public int iSequenceId { get; set; }
        public float fTotalMonths { get; set; }
        public string sLoanApprovalDocno { get; set; }
        public string sLoanName { get; set; }
        public double fInstallment { get; set; }
        public double fAdjustedAmount { get; set; }
        public double fOpeningBalance { get; set; }
        /// <summary>
        /// The approval id is a string here, while LoanApprovalDetails and EmpPaymentDetails hold
        /// it as int, so matching across them needs a conversion.
        /// </summary>
        public string sLoanApprovalId { get; set; }
        public double fHidInstallmentAmount { get; set; }
    }
}

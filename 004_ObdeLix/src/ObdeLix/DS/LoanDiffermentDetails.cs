/*
 * Records an installment id, a type code and a float adjusted amount.
 */
namespace ObdeLix.DS
{
    public class LoanDiffermentDetails
    {
        public int iInstallmentId { get; set; }
        public int iType { get; set; }
        public float fAdjustedAmount { get; set; }

    }
}

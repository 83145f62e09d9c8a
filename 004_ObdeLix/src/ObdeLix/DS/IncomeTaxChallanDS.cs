/*
 * Holds one income tax challan as stored values. It covers deductee, assessment year and TAN
 * identifiers, the payer's name and contact details, type and code strings, the amount breakdown
 * with its total and that total in words, and payment and bank details.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    public class IncomeTaxChallanDS
    {
        /// <summary>
        /// This constructor does nothing, so every string starts null and every number starts at
        /// zero.
        /// </summary>
        public IncomeTaxChallanDS()
        {
        }

        public string sChallanNo { get; set; }
        public string sCompanyDeductee { get; set; }
        public string sNonComapnyDeductee { get; set; }
        public string sAssesmentYear { get; set; }
        public string sTAN { get; set; }
        public string sFullName { get; set; }
        public string sAddress { get; set; }
        public string sPhoneNo { get; set; }
        public string sPinCode { get; set; }
        public string sTypeofPayment { get; set; }
        public string sCode { get; set; }
        public string sTDSPayable { get; set; }
        public string sTDSRegularAssessment { get; set; }
        public double fIncomeTax { get; set; }
        public double fSurcharge { get; set; }
        public double fEducation { get; set; }
        public double fInterest { get; set; }
        public double fPenalty { get; set; }
        /// <summary>
        /// fTotal and sTotalInWords are stored, not computed from fIncomeTax, fSurcharge,
        /// fEducation, fInterest and fPenalty. Whoever sets the parts must also set both totals to
        /// match.
        /// </summary>
        public double fTotal { get; set; }
        public string sTotalInWords { get; set; }
        public float fPaidType { get; set; }
        public string sPaidDate { get; set; }
        public string sBankName { get; set; }
        public string sBankBranch { get; set; }
        public string sCreditedDate { get; set; }
    }
}

/*
 * Holds the data for a Form 12BA statement: employer, employee and authorised signatory details,
 * income and tax figures, and a list of perquisite rows. The constructor starts that list empty.
 * Every value is stored; none is derived.
 */
using System.Collections.Generic;

namespace ObdeLix.DS
{
    public class IncomeTaxForm12BADS
    {
        public IncomeTaxForm12BADS()
        {
            incomeTaxForm12BAPerquisites_DetailsDS = new List<IncomeTaxForm12BAPerquisites_DetailsDS>();
        }

        public string sEmployerName { get; set; }
        public string sEmployerAddress { get; set; }
        public string sTAN { get; set; }
        public string sAssessmentRange { get; set; }
        public string sEmployeeName { get; set; }
        public string sEmployeeDesignation { get; set; }
        public string sEmployeePANNo { get; set; }
        public string sEmployeeSubstantialInterest { get; set; }
        public double fIncome { get; set; }
        public string sFinancialYear { get; set; }
        public double fValuation { get; set; }
        public double fDeductedTax { get; set; }
        public double fTaxPaid { get; set; }
        public double fTotalTax { get; set; }
        public string sPaymentDate { get; set; }
        public string sEmployerFatherName { get; set; }
        public string sCity { get; set; }
        public string Auth_EmployeeName { get; set; }
        public string Auth_EmployeeDesig { get; set; }

        public List<IncomeTaxForm12BAPerquisites_DetailsDS> incomeTaxForm12BAPerquisites_DetailsDS { get; set; }
    }

    /// <summary>
    /// One perquisite row. Value, Recovered and Chargable are separate stored doubles, and nothing
    /// here computes Chargable from the other two. iSNo holds whatever number the filler assigns.
    /// </summary>
    public class IncomeTaxForm12BAPerquisites_DetailsDS
    {
        public int iSNo { get; set; }
        public string sName { get; set; }
        public double fValue { get; set; }
        public double fRecovered { get; set; }
        public double fChargable { get; set; }
    }
}

/*
 * Holds one employee's income tax computation sheet. It covers identity and status fields, salary
 * components with their exemptions, and the running figures from gross salary down to total tax.
 * It also has two child lists, one of 80C-style deduction lines and one of other allowances, both
 * created empty by the constructor. Every total is a stored double, so keeping the components and
 * totals consistent is up to the code that fills the object.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    public class IncomeTaxComputationDS
    {
        public IncomeTaxComputationDS()
        {
            lstSection80CDS = new List<TaxSection80CDS>();
            OtherAllowancessList = new List<OtherAllowancess>();
        }

        public List<OtherAllowancess> OtherAllowancessList { get; set; }
        public string sRefNo { get; set; }
        public string sDesignation { get; set; }
        public string sPANNo { get; set; }
        public string sName { get; set; }
        public string sEmpNo { get; set; }
        /// <summary>
        /// Joining and birth dates are held twice, as long values and as DateTime properties, with
        /// nothing linking each pair. Setting one leaves the other unchanged.
        /// </summary>
        public long iSeparationDate { get; set; }
        public long iJoiningDate { get; set; }
        public DateTime DateOfJoing { get; set; }
        public DateTime DateOfBirth { get; set; }
        public long iDateOfBirth { get; set; }
        public double fBasic { get; set; }
        public double fHouseRentAllowance { get; set; }
        public double fLessHouseRentAllowance { get; set; }
        public double fDutyAllowance { get; set; }
        public double fGrossSalary { get; set; }
        public double fLessExemption { get; set; }
        public double fDutyExemption { get; set; }
        public double fTotalSalaryIncome { get; set; }
        public double fLessDeductions { get; set; }
        public double fTotalIncome { get; set; }
        public double fNetIncome { get; set; }
        public double fLessDeductionsVIA { get; set; }
        public double fIncomeTax { get; set; }
        public double fSurcharge { get; set; }
        public double fEducationCess { get; set; }
        public double fTotalIncomeTax { get; set; }
        public int iDeclarationDetailsId { get; set; }
        public string AssessmentYear { get; set; }
        public string FinancialYear { get; set; }
        public string sEmpStatus { get; set; }
        public string sAddress { get; set; }

        public double fConveyanceTransport { get; set; }

        public List<TaxSection80CDS> lstSection80CDS { get; set; }

        public double fTotalTaxable { get; set; }
        public double fProfessionalTaxPaid { get; set; }
        public double fLessConveyanceTransport { get; set; }
    }

    /// <summary>
    /// Amount and DeductableAmount are stored separately, with no rule here that the second stays
    /// within the first. IsChapterVIA flags a line of that kind.
    /// </summary>
    public class TaxSection80CDS
    {
        public double Amount { get; set; }
        public double DeductableAmount { get; set; }
        public bool IsChapterVIA { get; set; }
        public string sName { get; set; }
    }
    /// <summary>
    /// One allowance line named by FieldName text, with Amount and Exempted stored independently.
    /// </summary>
    public class OtherAllowancess
    {
        public double Amount { get; set; }
        public string FieldName { get; set; }
        public double Exempted { get; set; }
    }
}

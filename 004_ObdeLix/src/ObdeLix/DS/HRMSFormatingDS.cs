/*
 * Plain data carriers for HRMS report formatting. EmployeeTreeDS groups five lists: one of
 * employee-tree nodes, and the others of Form 5, Form 6A and PF Form 3A rows. The other classes
 * here are the shapes of those rows. No member does more than store values, so any ordering or
 * checking happens in the code that fills them.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;
namespace ObdeLix.DS
{
    public class EmployeeTreeDS
    {
        /// <summary>
        /// Creates every list up front so a caller can Add rows straight away. The setters are
        /// public, so a caller that assigns null back undoes this.
        /// </summary>
        public EmployeeTreeDS()
        {
            employeeTreeDetailsDS = new List<EmployeeTreeDetailsDS>();
            form5EmployeeInsuranceDetailsDS = new List<Form5EmployeeInsuranceDetailsDS>();
            pFForm3ADS = new List<PFForm3ADS>();
            pFForm3APeriodDS = new List<PFForm3APeriodDS>();
            form6AEmployeeDetailsDS = new List<Form6AEmployeeDetailsDS>();
        }
        public List<EmployeeTreeDetailsDS> employeeTreeDetailsDS { get; set; }
        public List<Form5EmployeeInsuranceDetailsDS> form5EmployeeInsuranceDetailsDS { get; set; }
        public List<PFForm3ADS> pFForm3ADS { get; set; }
        public List<PFForm3APeriodDS> pFForm3APeriodDS { get; set; }
        public List<Form6AEmployeeDetailsDS> form6AEmployeeDetailsDS { get; set; }
    }
    public class EmployeeTreeDetailsDS
    {
        public string sName { get; set; }
        public string sCode { get; set; }
        public int iParentId { get; set; }
        public int iMasterId { get; set; }
        public bool iIsGroup { get; set; }
        public int iLevel { get; set; }
        public string sType { get; set; }
        public int iNewMasterId { get; set; }
        public string sParentName { get; set; }
    }
    public class Form5EmployeeInsuranceDetailsDS
    {
        /// <summary>
        /// Copies each of the nine arguments into the property of the same name, in parameter
        /// order. Positional callers must keep that order, because neighbouring parameters share
        /// types (three floats in a row), and a swap still compiles.
        /// </summary>
        public Form5EmployeeInsuranceDetailsDS(int iSno, int iInsuranceNo, string sInsuredPersonName, int iWagesPaidDays, float fTotalAmount, float fContributionDeducted, float fDailyWagesAverage, string sWorkingStatus, string sRemarks)
        {
            this.iSno = iSno;
            this.iInsuranceNo = iInsuranceNo;
            this.sInsuredPersonName = sInsuredPersonName;
            this.iWagesPaidDays = iWagesPaidDays;
            this.fTotalAmount = fTotalAmount;
            this.fContributionDeducted = fContributionDeducted;
            this.fDailyWagesAverage = fDailyWagesAverage;
            this.sWorkingStatus = sWorkingStatus;
            this.sRemarks = sRemarks;

        }
        /// <summary>
        /// The parameterless form leaves every number at 0 and every string null, for object
        /// initializers or code that sets properties one at a time.
        /// </summary>
        public Form5EmployeeInsuranceDetailsDS() { }
        public int iSno { get; set; }
        public int iInsuranceNo { get; set; }
        public string sInsuredPersonName { get; set; }
        public int iWagesPaidDays { get; set; }
        /// <summary>
        /// The amounts are float, which holds roughly seven significant digits.
        /// </summary>
        public float fTotalAmount { get; set; }
        public float fContributionDeducted { get; set; }
        public float fDailyWagesAverage { get; set; }
        public string sWorkingStatus { get; set; }
        public string sRemarks { get; set; }

    }
    public class Form6AEmployeeDetailsDS
    {
        public string sAccountNo { get; set; }
        public string sName { get; set; }
        public float fAllowance { get; set; }
        public float fContributionsAmount { get; set; }
        public float fEPF { get; set; }
        public float fPensionFund { get; set; }
        public float fAdvanceRefund { get; set; }
        public float fVoluntaryConreibutionRate { get; set; }
        public string sRemarks { get; set; }
    }

    public class PFForm3APeriodDS
    {
        /// <summary>
        /// A public field rather than an auto-property, unlike every other member in this file.
        /// </summary>
        public string sPayFrequencyPeriodName;
    }
}

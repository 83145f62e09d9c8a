/*
 * Plain record of one employee's provident-fund payroll row: identity, contribution and charge
 * amounts, and a date range. It has only auto-properties and no logic. Amounts are Single (float),
 * except fActualValue.
 */
using System;

namespace ObdeLix.DS
{
    public class PFForm6APayrollDetailsDS
    {
        //EmployeePF

        public string sPFNumber { get; set; }
        public string sName { get; set; }
        public Single fAllowance { get; set; }
        public Single fContributionsAmount { get; set; }
        public Single fEPF { get; set; }
        public Single fPensionFund { get; set; }
        public Single fAdvanceRefund { get; set; }
        public Single fVoluntaryContributionRate { get; set; }
        public string sRemarks { get; set; }
        public int iEmpId { get; set; }
        public Single fMaxBasic { get; set; }
        public Single fBaseValue1 { get; set; }
        public Single fEFPFMax { get; set; }
        public Single fEFPF { get; set; }
        public Single fStatutoryContribution { get; set; }
        public Single fEDLI { get; set; }
        public Single fChargesOnEDLI { get; set; }
        public Single fChargesOnEPF { get; set; }
        public long dFromDate { get; set; }
        /// <summary>
        /// fActualValue is a double while the other amounts are Single. Arithmetic that mixes it
        /// with them is done in double, and storing the result back into a Single member needs an
        /// explicit cast.
        /// </summary>
        public double fActualValue { get; set; }
        /// <summary>
        /// dFromDate and dToDate are longs stored as given. Nothing here checks that dFromDate is
        /// not after dToDate.
        /// </summary>
        public long dToDate { get; set; }


     
    }
}

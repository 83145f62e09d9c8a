/*
 * Carries two lists for a report: per-employee, per-period payroll rows and pay-frequency period
 * names. The constructor sets both to empty lists so rows can be added at once.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace ObdeLix.DS
{
    public class PFForm3ADS
    {
        public PFForm3ADS()
        {
            pFForm3APayrollDetailsDS = new List<PFForm3APayrollDetailsDS>();
            pFForm3APayFrequencyPeriodDS = new List<PFForm3APayFrequencyPeriodDS>();
        }
        public List<PFForm3APayrollDetailsDS> pFForm3APayrollDetailsDS { get; set; }
        public List<PFForm3APayFrequencyPeriodDS> pFForm3APayFrequencyPeriodDS { get; set; }
    }
    /// <summary>
    /// Float and double are mixed here. fEPFDifference, fPensionfund and fActualValue are double,
    /// and the other amounts are float, so arithmetic across them widens float to double.
    /// </summary>
    public class PFForm3APayrollDetailsDS
    {
       
        public float fBaseValue { get; set; }

        public float fValue { get; set; }

        public int iEmpId { get; set; }

        public string sPeriodName { get; set; }

        public double fEPFDifference { get; set; }

        public double fPensionfund { get; set; }

        public string sEmployeeName { get; set; }

        public Int64 dFromDate { get; set; }

        public Int64 dToDate { get; set; }

        public float fMaxBasic { get; set; }

        public float fBaseValue1 { get; set; }

        public float fEFPFMax { get; set; }

        public float fEFPF { get; set; }

        public float fEPF { get; set; }

        public float fStatutoryContribution { get; set; }

        public int iRounding { get; set; }

        public string sPFNumber { get; set; }

        public int iRoundingTo { get; set; }

        public float fRoundingValue { get; set; }

        public double fActualValue { get; set; }
    }

    public class PFForm3APayFrequencyPeriodDS
    {
        /// <summary>
        /// This is a public field, not a property, so a serializer or binder that reads only
        /// properties will skip it.
        /// </summary>
        public string sPayFrequencyPeriodName;

    }
}

/*
 * Holds two lists for one report: name rows (PFNameDetailsDS) and per-period contribution rows
 * (PFForm12ADetailsDS). The constructor sets both to empty lists, so callers can add rows at once
 * without a null check.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace ObdeLix.DS
{
    public class PFForm12ADS
    {
        public PFForm12ADS()
        {
            pFNameDetailsDS = new List<PFNameDetailsDS>();
            pFForm12ADetailsDS = new List<PFForm12ADetailsDS>();
        }
        public List<PFNameDetailsDS> pFNameDetailsDS { get; set; }
        public List<PFForm12ADetailsDS> pFForm12ADetailsDS { get; set; }
    }

    public class PFNameDetailsDS
    {
        /// <summary>
        /// dDate is a 64-bit integer, not a DateTime, and nothing shown fixes its unit, so convert
        /// it the same way wherever it is read.
        /// </summary>
        public Int64 dDate { get; set; }

        public string sPFName { get; set; }

        public int iSysParameterId { get; set; }

        public int iType { get; set; }

        public string sDescription { get; set; }

        public int iEmpNo { get; set; }
    }

    public class PFForm12ADetailsDS
    {
        public int iSysParameterId { get; set; }

        public double fBaseValue { get; set; }

        public double fValue { get; set; }

        /// <summary>
        /// Period bounds are also long values rather than DateTime, so they need the same
        /// conversion as PFNameDetailsDS.dDate before display.
        /// </summary>
        public long dFromDate { get; set; }

        public long dToDate { get; set; }

        public string sPeriodName { get; set; }

        public double EPFEmployershare { get; set; }

        public double PensionFundEmpployerShare { get; set; }

        public double fEPF { get; set; }

        public double fEFPF { get; set; }

        public double fEmployeeContribution { get; set; }

        public double fMaxBasic { get; set; }

        public double fEDLI { get; set; }

        public double fAdminChargesOnEPF { get; set; }

        public double fAdminChargesOnEDLI { get; set; }

        public double fActualValue { get; set; }

    }
}

using System.Collections.Generic;
using Focus.Common.DataStructs;

namespace ObdeLix.DS
{
    /// <summary>
    /// Report header with two column lists; the constructor creates both lists so callers can add
    /// to them directly.
    /// </summary>
    public class ReportInfoDS
    {
        public ReportInfoDS()
        {
            lstColumns = new List<IdNamePair>();
            lstColumnsNames = new List<IdNamePair>();
        }
        public string sHeader { get; set; }
        public List<IdNamePair> lstColumns { get; set; }
        public List<IdNamePair> lstColumnsNames { get; set; }
    }

    /// <summary>
    /// Saved report layout; reportColumn is created in the constructor so it is never null on a new
    /// instance.
    /// </summary>
    public class ReportCustmizeDS
    {
        public ReportCustmizeDS()
        {
            reportColumn = new ListViewCustomizationDS();
        }
        public int iLayoutId { get; set; }
        public int iReportId { get; set; }
        public int isDefault { get; set; }
        public string sLayoutName { get; set; }
        public ListViewCustomizationDS reportColumn { get; set; }
    }
}

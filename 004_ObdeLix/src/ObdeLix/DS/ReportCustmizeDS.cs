/*
 * A saved report layout with its ids, name, default flag and column settings; the constructor
 * creates reportColumn so it starts non-null.
 */
namespace ObdeLix.DS
{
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

/*
 * Settable per-employee value keyed by a long month-end value, sequence and type ids, with a
 * preview flag.
 */
namespace ObdeLix.DS
{
    public class YTDDetails
    {
        public int iEmpId { get; set; }
        public long iMonthEndDate { get; set; }
        public int iSequnceId { get; set; }
        public int iTypeId { get; set; }
        public double dValue { get; set; }
        public bool isPreview { get; set; }
    }
}

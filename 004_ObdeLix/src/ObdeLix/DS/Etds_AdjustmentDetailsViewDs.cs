/*
 * One tax adjustment view row, keyed by employee, body and process ids, with a 64-bit from/to
 * range, a name, a tax component and pay deductions.
 */
namespace ObdeLix.DS
{
    using System.Collections.Generic;

    public class Etds_AdjustmentDetailsViewDs
    {
        /// <summary>
        /// Each instance gets its own empty child list; the nesting goes no deeper until rows are
        /// added.
        /// </summary>
        public Etds_AdjustmentDetailsViewDs()
        {
            lstetds_AdjustmentDetailsViewDs = new List<Etds_AdjustmentDetailsViewDs>();
        }

        public int iEmpId { get; set; }

        public int iBodyId { get; set; }

        public int iTDSProcessId { get; set; }

        public long iToDate { get; set; }

        public long iFromDate { get; set; }

        public string sName { get; set; }

        public double fTaxComponent { get; set; }

        public double fPayDeductions { get; set; }

        /// <summary>
        /// List of the same type inside each row, so rows can nest.
        /// </summary>
        public List<Etds_AdjustmentDetailsViewDs> lstetds_AdjustmentDetailsViewDs { get; set; }
    }

}

/*
 * Request or result holder for tax adjustments: a process, a 64-bit date range, an employee as int
 * and as string, an assessment year, one detail row, and a list of rows.
 */
namespace ObdeLix.DS
{
    using System.Collections.Generic;

    public class Etds_AdjustmentDs
    {
        /// <summary>
        /// Public field separate from the strEmpId property; setting one does not change the other.
        /// </summary>
        public string _strEmpId;

        /// <summary>
        /// Creates an empty list and an empty detail row, so both are non-null on a new instance.
        /// </summary>
        public Etds_AdjustmentDs()
        {
            lstetds_AdjustmentDetailsViewDs = new List<Etds_AdjustmentDetailsViewDs>();
            etds_AdjustmentDetailsViewDs = new Etds_AdjustmentDetailsViewDs();
        }

        public int iTDSProcessId { get; set; }

        public long iToDate { get; set; }

        public long iFromDate { get; set; }

        public int iEmpId { get; set; }

        public string strEmpId { get; set; }

        public int iAssessmentYearId { get; set; }

        public Etds_AdjustmentDetailsViewDs etds_AdjustmentDetailsViewDs { get; set; }

        public List<Etds_AdjustmentDetailsViewDs> lstetds_AdjustmentDetailsViewDs { get; set; }
    }

}

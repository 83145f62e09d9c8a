/*
 * Serializable header for one employee's tax process run, covering an assessment year and a
 * from/to date range held as long values. It owns lists of process-detail, savings-detail and
 * house-property rows. Each constructor creates the house-property list, the value constructor
 * also takes the details list, and neither creates the savings list.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class TdsProcessDS : EntityBase
    {
        /// <summary>
        /// Both constructors create an empty house-property list, so that list starts non-null. The
        /// savings list stays null until assigned.
        /// </summary>
        public TdsProcessDS()
        {
            this.lstHousePropertyProcessDS = new List<HousePropertyProcessDS>();
        }

        /// <summary>
        /// The details list is kept as the caller's reference rather than a copy. iETDSChallanId,
        /// iTemplateId, iTdsAdjId and iVersion stay 0.
        /// </summary>
        public TdsProcessDS(int iTDSProcessId, int iEmpId, int iAssessmentYearId,
                            long iFromDate, long iToDate, long iDate,
                            List<TdsProcessDetailsDS> _tdsProcessDetailsDS)
        {
            this.iTDSProcessId = iTDSProcessId;
            this.iEmpId = iEmpId;
            this.iAssessmentYearId = iAssessmentYearId;
            this.iFromDate = iFromDate;
            this.iToDate = iToDate;
            this.iDate = iDate;
            this.tdsProcessDetailsDS = _tdsProcessDetailsDS;
            this.lstHousePropertyProcessDS = new List<HousePropertyProcessDS>();
        }

        #region ISystemEntity Members

        public int iTDSProcessId { get; set; }
        public int iEmpId { get; set; }
        public int iAssessmentYearId { get; set; }
        public long iFromDate { get; set; }
        public long iToDate { get; set; }
        public long iDate { get; set; }
        public int iETDSChallanId { get; set; }
        public int iTemplateId { get; set; }
        public int iTdsAdjId { get; set; }

        #endregion

        public int iVersion { get; set; }

        public List<TdsProcessDetailsDS> tdsProcessDetailsDS { get; set; }
        public List<TdsSavingsProcessDetailsDS> tdsSavingsProcessDetailsDS { get; set; }
        public List<HousePropertyProcessDS> lstHousePropertyProcessDS { get; set; }
    }
}

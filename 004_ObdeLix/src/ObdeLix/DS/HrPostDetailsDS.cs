/*
 * One detail row of a job post, held in HrPostDS.hrPostDetailsDS, with a source type and name, a
 * from-to date range and remarks.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class HrPostDetailsDS : EntityBase
    {
        public HrPostDetailsDS()
        {
        }

        public HrPostDetailsDS(int iBodyId, int iHrPostId, int iSourceType, int iSourceName, long dFromDate, long dToDate,string sRemarks)
        {
            this.iBodyId = iBodyId;
            this.iHrPostId = iHrPostId;
            this.iSourceType = iSourceType;
            this.iSourceName = iSourceName;
            this.dFromDate = dFromDate;
            this.dToDate = dToDate;
            this.sRemarks = sRemarks;
        }


        public int iBodyId { get; set; }
        public int iHrPostId { get; set; }
        public int iSourceType { get; set; }
        public int iSourceName { get; set; }
        /// <summary>
        /// Both dates are long values; the constructor stores them as given and checks neither
        /// their order nor their range.
        /// </summary>
        public long dFromDate { get; set; }
        public long dToDate { get; set; }
        public string sRemarks { get; set; }
        public int iVersion { get; set; }
    }
}

/*
 * Serializable header record for a daily-breaks document. It holds an employee, a type code,
 * remarks, a late-inform flag and a date held as a long, plus a list of DailyBreaks_DetailsDS
 * rows. It stores data only and has no logic.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class DailyBreaksDS : EntityBase
    {
        public DailyBreaksDS()
        { }

        /// <summary>
        /// Copies each argument into its property. iVersion and dailyBreaksDetailsList are not set
        /// here, so the list stays null until a caller assigns it.
        /// </summary>
        public DailyBreaksDS(int iTransId, string sDocNo, int iEmpId, int iType, string sRemarks, int iLateInform, long dDate)
        {
            this.iTransId = iTransId;
            this.sDocNo = sDocNo;
            this.iEmpId = iEmpId;
            this.iType = iType;
            this.sRemarks = sRemarks;
            this.iLateInform = iLateInform;
            this.dDate = dDate;
        }

        public int iTransId { get; set; }
        public string sDocNo { get; set; }
        public int iEmpId { get; set; }
        public int iType { get; set; }
        public string sRemarks { get; set; }
        public int iVersion { get; set; }
        public int iLateInform { get; set; }
        public long dDate { get; set; }

        public List<DailyBreaks_DetailsDS> dailyBreaksDetailsList { get; set; }
    }

}

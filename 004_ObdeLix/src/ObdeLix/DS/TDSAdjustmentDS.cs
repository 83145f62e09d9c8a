/*
 * Serializable record for one tax adjustment entry. It holds an employee id, an entry date and a
 * month both stored as long values, the previous month's amount, the adjustment amount, a document
 * number and remarks.
 */
using System;
using ObdeLix.Infrastructure;


namespace ObdeLix.DS
{
    [Serializable]
    public class TDSAdjustmentDS : IEntityBase
    {
        public TDSAdjustmentDS() { }

        /// <summary>
        /// Copies all eight arguments. iVersion is the only property left at 0.
        /// </summary>
        public TDSAdjustmentDS(int iTransId, long dDate, int iEmpId, long dMonth , double iPreMonthTDS, double iAdjustmentAmount, string sDocNo, string sRemarks)
        {
            this.iTransId = iTransId;
            this.dDate = dDate;
            this.iEmpId = iEmpId;
            this.dMonth = dMonth;
            this.iPreMonthTDS = iPreMonthTDS;
            this.iAdjustmentAmount = iAdjustmentAmount;
            this.sDocNo = sDocNo;
            this.sRemarks = sRemarks;
        }

        public string sDocNo { get; set; }
        public string sRemarks { get; set; }
        public int iTransId { get; set; }
        public long dDate { get; set; }
        public int iEmpId { get; set; }
        public long dMonth { get; set; }
        /// <summary>
        /// iPreMonthTDS and iAdjustmentAmount are double values, so they can hold fractional
        /// amounts such as 1250.50.
        /// </summary>
        public double iPreMonthTDS { get; set; }
        public double iAdjustmentAmount { get; set; }
        #region ISystemEntity Members

        public int iVersion { get; set; }

        #endregion
    }
}

/*
 * Header for a holiday adjustment: document number, creation and holiday dates, remarks and a list
 * of HolidayAdjustment_DetailsDS rows.
 */
using System;
using System.Web;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DataStructs
{
    #region HolidayAdjustmentDS

    [Serializable]
    public class HolidayAdjustmentDS : IEntityBase
    {
        #region override Functions
        /// <summary>
        /// Leaves holidayAdjustmentDetailsDSList null; only the other constructor creates it.
        /// </summary>
        public HolidayAdjustmentDS()
        { }
        #endregion override Functions

        #region Constructors

        /// <summary>
        /// Copies the header values and starts an empty detail list, so rows can be added at once;
        /// iVersion stays 0.
        /// </summary>
        public HolidayAdjustmentDS(int iTransId, string sDocNo, Int64 dCreatedDate, Int64 dHolidayDate, string sRemarks)
        {
            this.iTransId = iTransId;
            this.sDocNo = sDocNo;
            this.dCreatedDate = dCreatedDate;
            this.dHolidayDate = dHolidayDate;
            this.sRemarks = sRemarks;
            this.holidayAdjustmentDetailsDSList = new List<HolidayAdjustment_DetailsDS>();
        }

        #endregion Constructors

        #region Properties

        public Int32 iTransId { get; set; }

        public String sDocNo { get; set; }

        public Int64 dCreatedDate { get; set; }

        /// <summary>
        /// Int64, not DateTime; no conversion or check is done here.
        /// </summary>
        public Int64 dHolidayDate { get; set; }

        public String sRemarks { get; set; }

        public List<HolidayAdjustment_DetailsDS> holidayAdjustmentDetailsDSList { get; set; }
        public Int32 iVersion { get; set; }

        #endregion Properties

    }

    #endregion HolidayAdjustmentDS

}

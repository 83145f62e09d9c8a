/*
 * One row of a holiday adjustment, linked by iHolidayAdjustmentId to its header and by
 * iLeaveApplicationId to a leave application. It also has fields describing a leave: employee,
 * names, leave type, dates, half-day value, leave group and document number.
 */
using System;
using System.Web;
using ObdeLix.Infrastructure;

namespace ObdeLix.DataStructs
{
    #region HolidayAdjustment_DetailsDS

    [Serializable]
    public class HolidayAdjustment_DetailsDS : IEntityBase
    {
        #region override Functions
        public HolidayAdjustment_DetailsDS()
        { }
        #endregion override Functions

        #region Constructors

        /// <summary>
        /// Sets only the three link ids; every other property keeps its default (0 or null) until
        /// assigned.
        /// </summary>
        public HolidayAdjustment_DetailsDS(Int32 iBodyId, Int32 iHolidayAdjustmentId, Int32 iLeaveApplicationId)
        {
            this.iBodyId = iBodyId;
            this.iHolidayAdjustmentId = iHolidayAdjustmentId;
            this.iLeaveApplicationId = iLeaveApplicationId;
        }

        #endregion Constructors

        #region Properties

        public Int32 iBodyId { get; set; }

        public Int32 iHolidayAdjustmentId { get; set; }

        public Int32 iLeaveApplicationId { get; set; }

        public Int32 iEmpId { get; set; }

        public String sName { get; set; }

        public String sEmpName { get; set; }

        public Int32 iLeaveType { get; set; }

        /// <summary>
        /// dFromDate and dToDate are stored as given; their order is not checked.
        /// </summary>
        public Int64 dFromDate { get; set; }

        public Int64 dToDate { get; set; }

        /// <summary>
        /// An Int32, so any integer is accepted; no meaning is assigned to its values here.
        /// </summary>
        public Int32 iHalfDay { get; set; }

        public Int32 iLeaveGroup { get; set; }

        public String sDocNo { get; set; }

        public Int32 iVersion { get; set; }
        

        #endregion Properties

    }

    #endregion HolidayAdjustment_DetailsDS
}

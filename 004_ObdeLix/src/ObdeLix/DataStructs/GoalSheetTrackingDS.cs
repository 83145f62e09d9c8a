/*
 * Header for one goal-sheet tracking document (number, date, from/to range and sheet type), owning
 * a list of GoalSheetTracking_DetailsDS rows. Only the parameterised constructor creates that
 * list; after the parameterless one it is null.
 */
using System;
using System.Web;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using Focus.Common;
namespace ObdeLix.DataStructs
{
    #region GoalSheetTrackingDS

    [Serializable]
    public class GoalSheetTrackingDS : IEntityBase
    {
        #region override Functions

        public GoalSheetTrackingDS() { }
        /// <summary>
        /// Besides copying the header values, creates an empty detail list; iVersion stays 0.
        /// </summary>
        public GoalSheetTrackingDS(int iTransId, string sDocNo, long dDate, long dFromDate, long dToDate, int iGoalSheetType)
        {
            this.iTransId = iTransId;
            this.sDocNo = sDocNo;
            this.dDate = dDate;
            this.dFromDate = dFromDate;
            this.dToDate = dToDate;
            this.iGoalSheetType = iGoalSheetType;
            this.goalSheetTracking_DetailsDS = new List<GoalSheetTracking_DetailsDS>();
        }
        #endregion override Functions

        #region Properties
        public Int32 iTransId
        {
            get;
            set;
        }

        public String sDocNo
        {
            get;
            set;
        }

        public Int64 dDate
        {
            get;
            set;
        }

        /// <summary>
        /// dFromDate and dToDate are stored as given; nothing here checks that the start is not
        /// after the end.
        /// </summary>
        public Int64 dFromDate
        {
            get;
            set;
        }

        public Int64 dToDate
        {
            get;
            set;
        }

        public Int32 iGoalSheetType
        {
            get;
            set;
        }
        public Int32 iVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Null after the parameterless constructor, so check it before adding rows.
        /// </summary>
        public List<GoalSheetTracking_DetailsDS> goalSheetTracking_DetailsDS
        {
            get;
            set;
        }

        #endregion Properties
    }

    #endregion GoalSheetTrackingDS
}

/*
 * Holds one employee's row in a goal-sheet tracking document. It carries keys linking it to the
 * tracking header and goal sheet, the tracking and goal-sheet periods, approval state, and display
 * fields such as employee code, name, joining date, status and pending-at text. Twenty-two values
 * come through the constructor; sEmpCode, sEmpName, dDateOfJoining, sDateOfJoining, Status,
 * PendingAt and iVersion are filled only by direct assignment. Nothing here derives one field from
 * another, so sTrackingperiod and the tracking dates can disagree unless the caller keeps them in
 * step.
 */
using System;
using System.Web;
using ObdeLix.Infrastructure;
using Focus.Common;
namespace ObdeLix.DataStructs
{
    #region GoalSheetTracking_DetailsDS

    [Serializable]
    public class GoalSheetTracking_DetailsDS : IEntityBase
    {
        #region override Functions

        public GoalSheetTracking_DetailsDS() { }

        /// <summary>
        /// Parameters are positional, and within each period the to-date comes before the
        /// from-date. A call ends with (..., sTrackingperiod, trackingTo, trackingFrom,
        /// sGoalSheetperiod, goalSheetTo, goalSheetFrom), so swapping them stores the range
        /// reversed. Each value is assigned to the property of the same name, whatever the order of
        /// the assignments.
        /// </summary>
        public GoalSheetTracking_DetailsDS(Int32 iBodyId, Int32 iInitiateGoalSheetTrackingId, Int32 iEmpId, Int64 iFlowDoc, Int32 iSelected, Int64 iCutoffDate, Int64 iGoalSheetDate, Int64 iCreatedDate, Int32 iModifiedBy, Int64 iModifiedDate, Int32 iApprovalStatus, Int32 iApprovedBy, Int64 iApprovalDate, Int32 iNextToApprove, string sFlowDoc, Int32 iGoalSheetId, String sTrackingperiod, Int64 iTrackingToDate, Int64 iTrackingFromDate, String sGoalSheetperiod, Int64 iGoalSheetToDate, Int64 iGoalSheetFormDate)
        {
            this.iBodyId = iBodyId;
            this.iInitiateGoalSheetTrackingId = iInitiateGoalSheetTrackingId;
            this.iEmpId = iEmpId;
            this.iFlowDoc = iFlowDoc;
            this.iSelected = iSelected;
            this.iCutoffDate = iCutoffDate;
            this.iGoalSheetDate = iGoalSheetDate;
            this.iCreatedDate = iCreatedDate;
            this.iModifiedBy = iModifiedBy;
            this.iModifiedDate = iModifiedDate;
            this.iApprovalStatus = iApprovalStatus;
            this.iApprovedBy = iApprovedBy;
            this.iApprovalDate = iApprovalDate;
            this.iNextToApprove = iNextToApprove;
            this.sFlowDoc = sFlowDoc;
            this.iGoalSheetId = iGoalSheetId;
            this.sTrackingperiod = sTrackingperiod;
            this.iTrackingFromDate = iTrackingFromDate;
            this.iTrackingToDate = iTrackingToDate;
            this.sGoalSheetperiod = sGoalSheetperiod;
            this.iGoalSheetFormDate = iGoalSheetFormDate;
            this.iGoalSheetToDate = iGoalSheetToDate;
        }
        #endregion override Functions

        #region Properties

        public Int64 iTrackingFromDate
        {
            get;
            set;
        }

        public Int64 iGoalSheetFormDate
        {
            get;
            set;
        }

        public Int64 iGoalSheetToDate
        {
            get;
            set;
        }

        public Int64 iTrackingToDate
        {
            get;
            set;
        }

        public String sGoalSheetperiod
        {
            get;
            set;
        }
        public String sTrackingperiod
        {
            get;
            set;
        }


        public Int32 iBodyId
        {
            get;
            set;
        }

        public Int32 iInitiateGoalSheetTrackingId
        {
            get;
            set;
        }

        public Int32 iEmpId
        {
            get;
            set;
        }

        /// <summary>
        /// An Int64 kept alongside the string sFlowDoc. The two are set separately and nothing here
        /// keeps them consistent.
        /// </summary>
        public Int64 iFlowDoc
        {
            get;
            set;
        }

        /// <summary>
        /// An Int32, not a Boolean, so any integer is accepted; the class gives no meaning to
        /// particular values.
        /// </summary>
        public Int32 iSelected
        {
            get;
            set;
        }

        public Int64 iCutoffDate
        {
            get;
            set;
        }

        public Int64 iGoalSheetDate
        {
            get;
            set;
        }

        public Int64 iCreatedDate
        {
            get;
            set;
        }

        public Int32 iModifiedBy
        {
            get;
            set;
        }

        public Int64 iModifiedDate
        {
            get;
            set;
        }

        public Int32 iApprovalStatus
        {
            get;
            set;
        }

        public Int32 iApprovedBy
        {
            get;
            set;
        }

        public Int64 iApprovalDate
        {
            get;
            set;
        }

        public Int32 iNextToApprove
        {
            get;
            set;
        }

        public string sFlowDoc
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
        /// This and the following display fields are not constructor parameters. A row built by the
        /// constructor has null strings and 0 for dDateOfJoining until they are assigned.
        /// </summary>
        public string sEmpCode
        {
            get;
            set;
        }

        public string sEmpName
        {
            get;
            set;
        }
        public Int64 dDateOfJoining
        {
            get;
            set;
        }
        /// <summary>
        /// A string beside the Int64 dDateOfJoining. The two are independent and neither is
        /// computed from the other.
        /// </summary>
        public string sDateOfJoining
        {
            get;
            set;
        }

        public string Status
        {
            get;
            set;
        }
        public string PendingAt
        {
            get;
            set;
        }
        public Int32 iGoalSheetId
        {
            get;
            set;
        }
        #endregion Properties
    }

    #endregion GoalSheetTracking_DetailsDS
}

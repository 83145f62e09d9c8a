/*
 * Holds one employee row of a goal sheet initiation. It stores keys, a flow document reference, a
 * selection flag, cutoff and goal sheet dates, audit and approval fields, and both the appraisal
 * and goal sheet periods. The constructor copies twenty-one values. Version and the display fields
 * (code, name, joining date, status, pending-at) are set later by assignment.
 */
using ObdeLix.Infrastructure;
using System;
using System.Web;

namespace ObdeLix.DataStructs
{
    /// <summary>
    /// This class is used to describe document details
    /// </summary>
    [Serializable]
    public class Initiate_GoalSheet_DetailsDS : IEntityBase
    {
        public Initiate_GoalSheet_DetailsDS()
        {
        }

        /// <summary>
        /// The parameter order mixes groups: sFlowDoc and the appraisal and goal sheet periods come
        /// last. Many adjacent parameters are longs, so swapping two of them compiles silently, and
        /// named arguments guard against that.
        /// </summary>
        public Initiate_GoalSheet_DetailsDS(int iBodyId, int iInitiateGoalSheetId, int iEmpId, long iFlowDoc, int iSelected, long iCutoffDate, long iGoalSheetDate, long iCreatedDate, int iModifiedBy, long iModifiedDate, int iApprovalStatus, int iApprovedBy, long iApprovalDate, int iNextToApprove, string sFlowDoc, string sAppraisalDate, long iAppraisalFromDate, long iAppraisalToDate, string sGoalSheetDate, long iGoalSheetFromDate, long iGoalSheetToDate)
        {
            this.iBodyId = iBodyId;
            this.iInitiateGoalSheetId = iInitiateGoalSheetId;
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
            this.sAppraisalDate = sAppraisalDate;
            this.iAppraisalFromDate = iAppraisalFromDate;
            this.iAppraisalToDate = iAppraisalToDate;
            this.sGoalSheetDate = sGoalSheetDate;
            this.iGoalSheetFromDate = iGoalSheetFromDate;
            this.iGoalSheetToDate = iGoalSheetToDate;
        }

        /// <summary>
        /// The goal sheet and appraisal periods are separate from/to pairs of longs, each with a
        /// text date. None of them is derived from another here.
        /// </summary>
        public long iGoalSheetFromDate { get; set; }

        public long iGoalSheetToDate { get; set; }

        public string sGoalSheetDate { get; set; }

        public string sAppraisalDate { get; set; }

        public long iAppraisalFromDate { get; set; }

        public long iAppraisalToDate { get; set; }

        public int iBodyId { get; set; }

        public int iInitiateGoalSheetId { get; set; }

        public int iEmpId { get; set; }
        /// <summary>
        /// iFlowDoc is a long, and its constructor parameter is a long too, so the full long range
        /// passes through.
        /// </summary>
        public long iFlowDoc { get; set; }

        public int iSelected { get; set; }

        public long iCutoffDate { get; set; }

        public long iGoalSheetDate { get; set; }

        public long iCreatedDate { get; set; }

        public int iModifiedBy { get; set; }

        public long iModifiedDate { get; set; }

        /// <summary>
        /// Approval tracking consists of status, approver, approval date and next approver. This
        /// class only stores these values and applies no rule to them.
        /// </summary>
        public int iApprovalStatus { get; set; }

        public int iApprovedBy { get; set; }

        public long iApprovalDate { get; set; }

        public int iNextToApprove { get; set; }

        public string sFlowDoc { get; set; }
        public int iVersion { get; set; }
        public string sEmpCode { get; set; }
        public string sEmpName { get; set; }
        /// <summary>
        /// The joining date is kept as both a long and a string, and neither is a constructor
        /// parameter.
        /// </summary>
        public long dDateOfJoining { get; set; }
        public string sDateOfJoining { get; set; }
        /// <summary>
        /// Status and PendingAt lack the type prefix used by the other properties. Both stay null
        /// unless assigned.
        /// </summary>
        public string Status { get; set; }
        public string PendingAt { get; set; }
    }
}

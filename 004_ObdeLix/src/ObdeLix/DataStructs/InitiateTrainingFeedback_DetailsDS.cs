/*
 * Holds one employee's feedback row for a training schedule. It stores status as a number and a
 * text, remarks, audit fields and approval tracking (status, approver, approval date, next
 * approver), plus display fields. The constructor copies fourteen values and leaves sStatus,
 * iVersion, bIsSelected and the display fields unset.
 */
using ObdeLix.Infrastructure;
using System;
using System.Web;
using Focus.Common.DataStructs;

namespace ObdeLix.DataStructs
{
    /// <summary>
    /// This class is used to describe initiation details of feedback
    /// </summary>
    [Serializable]
    public class InitiateTrainingFeedback_DetailsDS : IEntityBase
    {
        public InitiateTrainingFeedback_DetailsDS()
        {
        }
        /// <summary>
        /// iCreatedBy is the last parameter, after the approval fields, although it sits with the
        /// other audit values in the property list. Positional callers must follow the signature.
        /// </summary>
        public InitiateTrainingFeedback_DetailsDS(int iBodyId, int iInitiateTrainingFeedbackId, int iEmpId, int iTrainingScheduleId, int iStatus, string sRemarks, long iCreatedDate, int iModifiedBy, long iModifiedDate, int iApprovalStatus, int iApprovedBy, long iApprovalDate, int iNextToApprove, int iCreatedBy)
        {
            this.iBodyId = iBodyId;
            this.iInitiateTrainingFeedbackId = iInitiateTrainingFeedbackId;
            this.iEmpId = iEmpId;
            this.iTrainingScheduleId = iTrainingScheduleId;
            this.iStatus = iStatus;
            this.sRemarks = sRemarks;
            this.iCreatedDate = iCreatedDate;
            this.iModifiedBy = iModifiedBy;
            this.iModifiedDate = iModifiedDate;
            this.iApprovalStatus = iApprovalStatus;
            this.iApprovedBy = iApprovedBy;
            this.iApprovalDate = iApprovalDate;
            this.iNextToApprove = iNextToApprove;
            this.iCreatedBy = iCreatedBy;
        }
       
        public int iBodyId {get;set;}
        public int iInitiateTrainingFeedbackId {get;set;}
        public int iEmpId {get;set;}
        public int iTrainingScheduleId {get;set;}
        public int iStatus {get;set;}
        public string sStatus {get;set;}
        public string sRemarks {get;set;}
        public long iCreatedDate {get;set;}
        public int iModifiedBy {get;set;}
        public long iModifiedDate {get;set;}
        public int iApprovalStatus {get;set;}
        public int iApprovedBy {get;set;}
        public long iApprovalDate {get;set;}
        public int iNextToApprove {get;set;}
        public int iCreatedBy {get;set;}
        public int iVersion {get;set;}
        /// <summary>
        /// Held as an int here, while the sibling rows use a short bSelected. Copying an int value
        /// into a short needs an explicit cast.
        /// </summary>
        public int bIsSelected { get; set; }
        public string sEmpName { get; set; }
        public string sDesignation { get; set; }
        /// <summary>
        /// Named sCode here, rather than sEmpCode as in the other detail rows.
        /// </summary>
        public string sCode { get; set; }

    }
}

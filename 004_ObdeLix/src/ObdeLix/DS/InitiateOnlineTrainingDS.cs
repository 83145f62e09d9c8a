/*
 * Document that starts an online training run. It holds a document number and date, the training
 * schedule, an email template, start and end dates and times, a show-result flag and approval
 * tracking (status, approver, approval date, next approver), with detail rows in
 * initiateOnlineTraining_DetailsDSList. It implements IEntityBase.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using ObdeLix.DataStructs;

namespace ObdeLix.DS
{
    [Serializable]
    public class InitiateOnlineTrainingDS : IEntityBase
    {
        public InitiateOnlineTrainingDS()
        {
        }
                      
        /// <summary>
        /// Sets the nineteen passed fields but not iVersion, iCourseId, iStatus, iRuleId or the
        /// detail list. The list stays null under both constructors, so rows can't be added until a
        /// list is assigned.
        /// </summary>
        public InitiateOnlineTrainingDS(int iTransId, string sDocNo, long dDate, int iTrainingScheduleId, int iEmailTemplateId, string sRemarks, int iCreatedBy, long iCreatedDate, int iModifiedBy, long iModifiedDate, int iApprovalStatus, int iApprovedBy, long iApprovalDate, int iNextToApprove, long iStartDate, long iStartTime, long iEndDate, long iEndTime, int bIsShowResult)
        {
            this.iTransId = iTransId;
            this.sDocNo = sDocNo;
            this.dDate = dDate;
            this.iTrainingScheduleId = iTrainingScheduleId;
            this.iEmailTemplateId = iEmailTemplateId;
            this.sRemarks = sRemarks;
            this.iCreatedBy = iCreatedBy;
            this.iCreatedDate = iCreatedDate;
            this.iModifiedBy = iModifiedBy;
            this.iModifiedDate = iModifiedDate;
            this.iApprovalStatus = iApprovalStatus;
            this.iApprovedBy = iApprovedBy;
            this.iApprovalDate = iApprovalDate;
            this.iNextToApprove = iNextToApprove;
            this.iStartDate = iStartDate;
            this.iStartTime = iStartTime;
            this.iEndDate = iEndDate;
            this.iEndTime = iEndTime;
            this.bIsShowResult = bIsShowResult;
        }

        public int iTransId { get; set; }
        public string sDocNo { get; set; }
        public long dDate { get; set; }
        public int iTrainingScheduleId { get; set; }
        public int iEmailTemplateId { get; set; }
        public string sRemarks { get; set; }
        public int iCreatedBy { get; set; }
        public long iCreatedDate { get; set; }
        public int iModifiedBy { get; set; }
        public long iModifiedDate { get; set; }
        public int iApprovalStatus { get; set; }
        public int iApprovedBy { get; set; }
        public long iApprovalDate { get; set; }
        public int iNextToApprove { get; set; }
        /// <summary>
        /// Dates and times are separate long fields, so a start moment needs both iStartDate and
        /// iStartTime, and likewise for the end.
        /// </summary>
        public long iStartDate { get; set; }
        public long iStartTime { get; set; }
        public long iEndDate { get; set; }
        public long iEndTime { get; set; }
        /// <summary>
        /// bIsShowResult is an int flag.
        /// </summary>
        public int bIsShowResult { get; set; }
        public int iVersion { get; set; }
        public int iCourseId { get; set; }
        /// <summary>
        /// iStatus is separate from iApprovalStatus, and the constructor sets only iApprovalStatus.
        /// </summary>
        public int iStatus { get; set; }     
        public int iRuleId { get; set; }    

        public List<InitiateOnlineTraining_DetailsDS> initiateOnlineTraining_DetailsDSList { get; set; }
    }
}

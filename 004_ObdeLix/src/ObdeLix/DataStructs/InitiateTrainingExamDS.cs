/*
 * Describes an exam initiated for a training schedule. It holds the document header, email
 * template, audit and approval fields, and exam start and end, each split into separate date and
 * time values. It also carries the exam status, rule, a show-result flag and the list of
 * per-employee exam rows. The constructor copies twenty-two values, while iVersion and the row
 * list stay at their defaults.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;
using System.Web;
using Focus.Common.DataStructs;

namespace ObdeLix.DataStructs
{
    /// <summary>
    /// This class is used to describe document details
    /// </summary>
    [Serializable]
    public class InitiateTrainingExamDS : IEntityBase
    {
        public InitiateTrainingExamDS()
        {
        }
        /// <summary>
        /// bIsShowResult is the last parameter but is declared before the exam dates. Positional
        /// callers must follow the signature order, since adjacent long and int parameters can be
        /// swapped without a compile error.
        /// </summary>
        public InitiateTrainingExamDS(int iTransId,string sDocNo,long dDate,int iTrainingScheduleId,int iEmailTemplateId
        ,string sRemarks,int iCreatedBy,long iCreatedDate,int iModifiedBy,long iModifiedDate,int iApprovalStatus,int iApprovedBy
        ,long iApprovalDate,int iNextToApprove, int iCourseId, long iExamStartDate,long iExamStartTime, long iExamEndDate
        ,long iExamEndTime, short iExamStatus, int iRuleId, short bIsShowResult)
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
            this.iCourseId = iCourseId;
            // Start and end are each stored as a date part and a time part, four longs in all. The
            // class does no check that the end follows the start.
            this.iExamStartDate = iExamStartDate;
            this.iExamStartTime = iExamStartTime;
            this.iExamEndDate = iExamEndDate;
            this.iExamEndTime = iExamEndTime;
            this.iExamStatus = iExamStatus;
            this.iRuleId = iRuleId;
            this.bIsShowResult = bIsShowResult;
        }
        

        public int iTransId {get;set;}
        public string sDocNo {get;set;}
        public long dDate {get;set;}
        public int iTrainingScheduleId {get;set;}
        public int iEmailTemplateId {get;set;}
        public string sRemarks {get;set;}
        public int iCreatedBy {get;set;}
        public long iCreatedDate {get;set;}
        public int iModifiedBy {get;set;}
        public long iModifiedDate {get;set;}
        public int iApprovalStatus {get;set;}
        public int iApprovedBy {get;set;}
        public long iApprovalDate {get;set;}
        public int iNextToApprove {get;set;}
        public int iCourseId { get; set; }
        public short bIsShowResult { get; set; }
        public long iExamStartDate {get; set;}
        public long iExamStartTime {get; set;}
        public long iExamEndDate {get; set;}
        public long iExamEndTime {get; set;}
        public short iExamStatus {get; set;}
        public int iRuleId { get; set; }
        public int iVersion { get; set; }

        /// <summary>
        /// Null after construction. Each element is an InitiateTrainingExam_DetailsDS carrying its
        /// own iInitiateTrainingExamId.
        /// </summary>
        public List<InitiateTrainingExam_DetailsDS> initiateTrainingExam_DetailsDSList { get; set; }
   }
}

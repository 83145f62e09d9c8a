/*
 * Carries the header of a training initiation together with its child collections: schedule rows,
 * daily timings, costs, venues, a sync pattern object and rule conditions. The long constructor
 * copies twenty-three header values. It leaves iVersion, bIsDeleted, bTrainingMode,
 * bAttachmentType, sUrl and every child collection at their defaults. Callers must therefore
 * attach the child lists before anything walks them. The schedule, timing, cost and venue row
 * types each carry an iInitiateTrainingId property of their own.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;
using System.Web;
using Focus.Common.DataStructs;
using ObdeLix.DS;

namespace ObdeLix.DataStructs
{
    /// <summary>
    /// This class is used to describe document details
    /// </summary>
    [Serializable]
    public class InitiateTrainingDS : EntityBase
    {
        public InitiateTrainingDS()
        {
        }
        /// <summary>
        /// The parameter order differs from the property order: fTotalBudgetAmount comes before
        /// iCalendarId and iGradeId here. Positional callers must follow this signature rather than
        /// the property list, because swapped int arguments still compile.
        /// </summary>
        public InitiateTrainingDS(int iTransId,string sDocNo,long dDate,int iCourseId,int iDuration,string sRemarks,int iCreatedBy,long iCreatedDate,int iModifiedBy,long iModifiedDate, int iSyncPatternId, short bExamRequired, int iQuestionPaperId, decimal fTotalBudgetAmount, int iCalendarId, int iGradeId, short iTrainingTypeId, int iExternalTrainerId, int iRuleId, string sFileName, string sFileType, int iEmployeeFeedbackQuestionPaperId, int iTrainerFeedbackQuestionPaperId)
        {
            this.iTransId = iTransId;
            this.sDocNo = sDocNo;
            this.dDate = dDate;
            this.iCourseId = iCourseId;
            this.iDuration = iDuration;
            this.sRemarks = sRemarks;
            this.iCreatedBy = iCreatedBy;
            this.iCreatedDate = iCreatedDate;
            this.iModifiedBy = iModifiedBy;
            this.iModifiedDate = iModifiedDate;
            this.iSyncPatternId = iSyncPatternId;
            this.bExamRequired = bExamRequired;
            this.iQuestionPaperId = iQuestionPaperId;
            this.fTotalBudgetAmount = fTotalBudgetAmount;
            this.iCalendarId = iCalendarId;
            this.iGradeId = iGradeId;
            this.iTrainingTypeId = iTrainingTypeId;
            this.iExternalTrainerId = iExternalTrainerId;
            this.iRuleId = iRuleId;
            this.sFileName = sFileName;
            this.sFileType = sFileType;
            this.iEmployeeFeedbackQuestionPaperId = iEmployeeFeedbackQuestionPaperId;
            this.iTrainerFeedbackQuestionPaperId = iTrainerFeedbackQuestionPaperId;
        }
        

        public int iTransId {get;set;}
        public string sDocNo {get;set;}
        /// <summary>
        /// Dates and timestamps are kept as long values rather than DateTime, and this class
        /// applies no conversion or range check to them.
        /// </summary>
        public long dDate {get;set;}
        public int iCourseId {get;set;}
        public int iDuration {get;set;}
        public string sRemarks {get;set;}
        public int iCreatedBy {get;set;}
        public long iCreatedDate {get;set;}
        public int iModifiedBy {get;set;}
        public long iModifiedDate {get;set;}
        public int iVersion {get;set;}
        public int iSyncPatternId { get; set; }
        public short bExamRequired {get;set;}
        public int iQuestionPaperId {get;set;}
        public int iCalendarId { get; set; }
        public int iGradeId { get; set; }
        /// <summary>
        /// decimal keeps the budget total exact in base ten, so summing currency amounts does not
        /// pick up the rounding drift a double would.
        /// </summary>
        public decimal fTotalBudgetAmount {get;set;}
        public bool bIsDeleted {get;set;}
        public short iTrainingTypeId { get; set; }
        public int iExternalTrainerId { get; set; }
        public int iRuleId { get; set; }
        public string sFileName { get; set; }
        public string sFileType { get; set; }
        public int iEmployeeFeedbackQuestionPaperId { get; set; }
        public int iTrainerFeedbackQuestionPaperId { get; set; }
        /// <summary>
        /// These three properties are not constructor parameters. The two b-prefixed ones are ints
        /// that read 0, and sUrl is null, unless set afterwards.
        /// </summary>
        public int bTrainingMode { get; set; }
        public int bAttachmentType { get; set; }
        public string sUrl { get; set; }
        /// <summary>
        /// These lists are null after either constructor. Code that enumerates them must assign
        /// them or check for null first, since enumerating a null list throws.
        /// </summary>
        public List<InitiateTraining_DetailsDS> initiateTraining_DetailsDS { get; set; }
        public List<InitiateTraining_DailyTiming_DetailsDS> initiateTraining_DailyTiming_DetailsDS { get; set; }
        public List<InitiateTraining_Cost_DetailsDS> initiateTraining_Cost_DetailsDS { get; set; }
        public List<InitiateTraining_Venue_DetailsDS> initiateTraining_Venue_DetailsDS { get; set; }
        /// <summary>
        /// A single object rather than a list, and also null until assigned.
        /// </summary>
        public SyncPatternDS syncPatternDS { get; set; }
        public List<RulesConditionsDetailsDS> rulesConditionsDetailsDS { get; set; }
    }
}

/*
 * Describes the header of a training feedback round: document number, date, schedule, feedback
 * type and remarks, plus the per-employee feedback rows. The constructor takes six values, while
 * course, rule, version and the row list stay at their defaults.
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
    public class InitiateTrainingFeedbackDS : IEntityBase
    {
        public InitiateTrainingFeedbackDS()
        {
        }
        public InitiateTrainingFeedbackDS(int iTransId,string sDocNo,long dDate,int iTrainingScheduleId,int iFeedbackTypeId
        ,string sRemarks)
        {
            this.iTransId = iTransId;
            this.sDocNo = sDocNo;
            this.dDate = dDate;
            this.iTrainingScheduleId = iTrainingScheduleId;
            this.iFeedbackTypeId = iFeedbackTypeId;
            this.sRemarks = sRemarks;
        }
        

        public int iTransId {get;set;}
        public string sDocNo {get;set;}
        public long dDate {get;set;}
        public int iTrainingScheduleId {get;set;}
        public int iFeedbackTypeId {get;set;}
        public string sRemarks {get;set;}
        public int iVersion {get;set;}
        /// <summary>
        /// iCourseId and iRuleId are not constructor parameters, so they read 0 until a caller sets
        /// them.
        /// </summary>
        public int iCourseId { get; set; }
        public int iRuleId { get; set; }

        /// <summary>
        /// Unlike the sibling headers, this property name starts with a capital letter. It is null
        /// until assigned.
        /// </summary>
        public List<InitiateTrainingFeedback_DetailsDS> InitiateTrainingFeedback_DetailsDSList { get; set; }
   }
}

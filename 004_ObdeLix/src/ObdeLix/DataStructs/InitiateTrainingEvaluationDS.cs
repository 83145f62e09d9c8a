/*
 * Describes the header of a training evaluation: document number, date, schedule link, from/to
 * range, remarks, course, audit fields, rule and evaluation status. It also holds a list of
 * per-employee evaluation rows. The constructor copies fourteen values, while iVersion and the row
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
    public class InitiateTrainingEvaluationDS : IEntityBase
    {
        public InitiateTrainingEvaluationDS()
        {
        }
        /// <summary>
        /// Audit dates here are named dCreatedDate and dModifiedDate, whereas sibling classes use
        /// iCreatedDate and iModifiedDate. Mapping by property name has to use these exact
        /// spellings.
        /// </summary>
        public InitiateTrainingEvaluationDS(int iTransId,string sDocNo,long dDate,int iTrainingScheduleId
        ,long dFromDate,long dToDate,string sRemarks,int iCourseId,int iCreatedBy,long dCreatedDate,int iModifiedBy
        ,long dModifiedDate, int iRuleId, short iEvaluationStatus)
        {
            this.iTransId = iTransId;
            this.sDocNo = sDocNo;
            this.dDate = dDate;
            this.iTrainingScheduleId = iTrainingScheduleId;
            this.dFromDate = dFromDate;
            this.dToDate = dToDate;
            this.sRemarks = sRemarks;
            this.iCourseId = iCourseId;
            this.iCreatedBy = iCreatedBy;
            this.dCreatedDate = dCreatedDate;
            this.iModifiedBy = iModifiedBy;
            this.dModifiedDate = dModifiedDate;
            this.iRuleId = iRuleId;
            this.iEvaluationStatus = iEvaluationStatus;
        }
        

        public int iTransId {get;set;}
        public string sDocNo {get;set;}
        public long dDate {get;set;}
        public int iTrainingScheduleId {get;set;}
        public long dFromDate {get;set;}
        public long dToDate {get;set;}
        public string sRemarks {get;set;}
        public int iCourseId {get;set;}
        public int iCreatedBy {get;set;}
        public long dCreatedDate {get;set;}
        public int iModifiedBy {get;set;}
        public long dModifiedDate {get;set;}
        public int iVersion { get; set; }
        public int iRuleId { get; set; }
        public short iEvaluationStatus { get; set; }

        /// <summary>
        /// Null until assigned. Each element is an InitiateTrainingEvaluation_DetailsDS, which
        /// carries its own iInitiateTrainingEvaluationId.
        /// </summary>
        public List<InitiateTrainingEvaluation_DetailsDS> initiateTrainingEvaluation_DetailsDSList { get; set; }
   }
}

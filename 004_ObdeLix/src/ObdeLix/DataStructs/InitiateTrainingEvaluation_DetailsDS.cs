/*
 * Holds one employee row of a training evaluation. It combines several keys (row, header,
 * schedule, question paper setup, employee) with a selection flag and display text such as
 * designation, department and position. It also holds the evaluation status as both a code and a
 * text, a flow document reference, a score in numeric and text form, pending-at text and audit
 * fields. The constructor copies its sixteen parameters. Employee name and code, version, audit
 * fields and the schedule date range are left at their defaults.
 */
using ObdeLix.Infrastructure;
using System;
using System.Web;
using Focus.Common.DataStructs;

namespace ObdeLix.DataStructs
{
    /// <summary>
    /// This class is used to describe initiate evaluation details 
    /// </summary>
    [Serializable]
    public class InitiateTrainingEvaluation_DetailsDS : IEntityBase
    {
        public InitiateTrainingEvaluation_DetailsDS()
        {
        }
        /// <summary>
        /// iFlowDoc arrives as an int and widens implicitly into the long property. Values beyond
        /// the int range therefore cannot be passed through this constructor.
        /// </summary>
        public InitiateTrainingEvaluation_DetailsDS(int iBodyId, int iInitiateTrainingEvaluationId, int iFlowDoc, 
            int iTrainingScheduleId, int iQuestionPaperSetupId, int iEmpId, short bSelected, string sDesignation,
            string sDepartment, string sPosition, string sEvaluationStatus, short iEvaluationStatus, string sRemarks
            ,decimal fScore,string sScore,string sPendingAt)
        {
            this.iBodyId = iBodyId;
            this.iInitiateTrainingEvaluationId = iInitiateTrainingEvaluationId;
            this.iEmpId = iEmpId;
            this.bSelected = bSelected;
            this.sDesignation = sDesignation;
            this.sDepartment = sDepartment;
            this.sPosition = sPosition;
            this.iEvaluationStatus = iEvaluationStatus;
            this.sEvaluationStatus = sEvaluationStatus;
            this.sRemarks = sRemarks;
            this.iTrainingScheduleId = iTrainingScheduleId;
            this.iQuestionPaperSetupId = iQuestionPaperSetupId;
            this.iFlowDoc = iFlowDoc;
            this.sFlowDoc = sFlowDoc;
            // fScore and sScore are both taken from the caller. Nothing in this class derives one
            // from the other or keeps them consistent.
            this.fScore = fScore;
            this.sScore = sScore;
            this.sPendingAt = sPendingAt;
        }
       
        public int iBodyId {get;set;}
        public int iInitiateTrainingEvaluationId {get;set;}
        public int iTrainingScheduleId { get; set; }
        public int iQuestionPaperSetupId { get; set; }
        public int iEmpId {get;set;}
        public short bSelected {get;set;}
        public string sEmpName { get; set; }
        public string sEmpCode { get; set; }
        public string sDesignation { get; set; }
        public string sDepartment { get; set; }
        public string sPosition { get; set; }
        public short iEvaluationStatus { get; set; }
        public string sEvaluationStatus { get; set; }
        public string sRemarks {get;set;}
        public long iFlowDoc { get; set; }
        public string sFlowDoc { get; set; }
        /// <summary>
        /// PendingAt and sPendingAt are separate properties. The constructor fills only sPendingAt,
        /// leaving PendingAt null until it is assigned.
        /// </summary>
        public string PendingAt { get; set; }
        public int iVersion {get;set;}
        public int iCreatedBy { get; set; }
        public long iCreatedDate { get; set; }
        public int iModifiedBy { get; set; }
        public long iModifiedDate { get; set; }
        /// <summary>
        /// The schedule from/to dates are not constructor parameters and stay 0 unless set.
        /// </summary>
        public long dTrainingScheduleFromDate { get; set; }
        public long dTrainingScheduleToDate { get; set; }
        public decimal fScore { get; set; }
        public string sScore { get; set; }
        public string sPendingAt { get; set; }
   }
}

/*
 * Holds one employee row of an exam initiation. It has keys for the row, exam header, schedule,
 * question paper setup and employee, along with a selection flag, display fields and the exam
 * status as both code and text. The constructor copies its twelve parameters and leaves employee
 * name, code and version unset.
 */
using ObdeLix.Infrastructure;
using System;
using System.Web;
using Focus.Common.DataStructs;

namespace ObdeLix.DataStructs
{
    /// <summary>
    /// This class is used to describe initiation details of exam
    /// </summary>
    [Serializable]
    public class InitiateTrainingExam_DetailsDS : IEntityBase
    {
        public InitiateTrainingExam_DetailsDS()
        {
        }
        /// <summary>
        /// sExamStatus precedes iExamStatus in the signature. Both are passed separately, so
        /// nothing here derives the text from the code.
        /// </summary>
        public InitiateTrainingExam_DetailsDS(int iBodyId, int iInitiateTrainingExamId, int iTrainingScheduleId, int iQuestionPaperSetupId, int iEmpId, short bSelected, string sDesignation, string sDepartment, string sPosition, string sExamStatus, short iExamStatus, string sRemarks)
        {
            this.iBodyId = iBodyId;
            this.iInitiateTrainingExamId = iInitiateTrainingExamId;
            this.iEmpId = iEmpId;
            this.bSelected = bSelected;
            this.sDesignation = sDesignation;
            this.sDepartment = sDepartment;
            this.sPosition = sPosition;
            this.iExamStatus = iExamStatus;
            this.sExamStatus = sExamStatus;
            this.sRemarks = sRemarks;
            this.iTrainingScheduleId = iTrainingScheduleId;
            this.iQuestionPaperSetupId = iQuestionPaperSetupId;
        }
       
        public int iBodyId {get;set;}
        public int iInitiateTrainingExamId {get;set;}
        public int iTrainingScheduleId { get; set; }
        public int iQuestionPaperSetupId { get; set; }
        public int iEmpId {get;set;}
        public short bSelected {get;set;}
        /// <summary>
        /// Name and code are filled only by assignment after construction and are null otherwise.
        /// </summary>
        public string sEmpName { get; set; }
        public string sEmpCode { get; set; }
        public string sDesignation { get; set; }
        public string sDepartment { get; set; }
        public string sPosition { get; set; }
        public short iExamStatus { get; set; }
        public string sExamStatus { get; set; }
        public string sRemarks {get;set;}
        public int iVersion {get;set;}
   }
}

/*
 * Serializable header for an employee's training feedback submission. It ties a feedback
 * initiation id and a question paper id to a document number and date, and adds audit and approval
 * fields. The individual answers sit in employeeTrainingFeedback_DetailDSList as
 * EmployeeTrainingFeedback_DetailDS rows.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class EmployeeTrainingFeedbackDS : IEntityBase
    {
        public EmployeeTrainingFeedbackDS()
        {

        }

        /// <summary>
        /// Copies fourteen arguments. Neither constructor creates the detail list, so it is null
        /// until a caller assigns one, and iVersion stays 0.
        /// </summary>
        public EmployeeTrainingFeedbackDS(int iTransId, int iInitiateTrainingFeedbackId, int iQuestionPaperId, string sDocNo, long dDate, string sRemarks, int iCreatedBy, int iModifiedBy, int iApprovalStatus, int iApprovedBy, long iApprovalDate, int iNextToApprove, long iCreatedDate, long iModifiedDate)
        {
            this.iTransId = iTransId;
            this.iInitiateTrainingFeedbackId = iInitiateTrainingFeedbackId;
            this.iQuestionPaperId = iQuestionPaperId;
            this.sDocNo = sDocNo;
            this.dDate = dDate;
            this.sRemarks = sRemarks;
            this.iCreatedBy = iCreatedBy;
            this.iModifiedBy = iModifiedBy;
            this.iApprovalStatus = iApprovalStatus;
            this.iApprovedBy = iApprovedBy;
            this.iApprovalDate = iApprovalDate;
            this.iNextToApprove = iNextToApprove;
            this.iCreatedDate = iCreatedDate;
            this.iModifiedDate = iModifiedDate;
        }

        public int iTransId { get; set; }
        public int iInitiateTrainingFeedbackId { get; set; }
        public int iQuestionPaperId { get; set; }
        public string sDocNo { get; set; }
        public long dDate { get; set; }
        public string sRemarks { get; set; }
        public int iCreatedBy { get; set; }
        public int iModifiedBy { get; set; }
        public int iApprovalStatus { get; set; }
        public int iApprovedBy { get; set; }
        public long iApprovalDate { get; set; }
        public int iNextToApprove { get; set; }
        public long iCreatedDate { get; set; }
        public long iModifiedDate { get; set; }
        public int iVersion { get; set; }
        /// <summary>
        /// For the header to pass through runtime serialization, every element type in this list
        /// must be serializable; EmployeeTrainingFeedback_DetailDS has the attribute.
        /// </summary>
        public List<EmployeeTrainingFeedback_DetailDS> employeeTrainingFeedback_DetailDSList { get; set;}
    }
}

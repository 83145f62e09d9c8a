/*
 * Serializable record of an exit interview: the employee, document number and date, the reason for
 * resignation as free text, and audit and approval fields. It has no logic; the thirteen-argument
 * constructor copies each argument into the property of the same name and leaves iVersion at 0.
 */
using ObdeLix.Infrastructure;
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class ExitInterviewDS : IEntityBase
    {
        public ExitInterviewDS()
        {

        }

        public ExitInterviewDS(int iTransId, int iEmpId, string sDocNo, long dDate, string sReasonforResignation, int iCreatedBy, long iCreatedDate, int iModifiedBy, long iModifiedDate, int iApprovalStatus, int iApprovedBy, long iApprovalDate, int iNextToApprove)
        {
            this.iTransId = iTransId;
            this.iEmpId = iEmpId;
            this.sDocNo = sDocNo;
            this.dDate = dDate;
            this.sReasonforResignation = sReasonforResignation;
            this.iCreatedBy = iCreatedBy;
            this.iCreatedDate = iCreatedDate;
            this.iModifiedBy = iModifiedBy;
            this.iModifiedDate = iModifiedDate;
            this.iApprovalStatus = iApprovalStatus;
            this.iApprovedBy = iApprovedBy;
            this.iApprovalDate = iApprovalDate;
            this.iNextToApprove = iNextToApprove;
        }

        public int iTransId { get; set; }
        public int iEmpId { get; set; }
        public string sDocNo { get; set; }
        public long dDate { get; set; }
        public string sReasonforResignation { get; set; }
        public int iCreatedBy { get; set; }
        /// <summary>
        /// The created, modified and approval dates are long values like dDate, while the matching
        /// "by" fields are int ids.
        /// </summary>
        public long iCreatedDate { get; set; }
        public int iModifiedBy { get; set; }
        public long iModifiedDate { get; set; }
        /// <summary>
        /// The approval status and the next approver are plain ints. Nothing in this type links
        /// them or limits their values.
        /// </summary>
        public int iApprovalStatus { get; set; }
        public int iApprovedBy { get; set; }
        public long iApprovalDate { get; set; }
        public int iNextToApprove { get; set; }
        public int iVersion { get; set; }
    }
}

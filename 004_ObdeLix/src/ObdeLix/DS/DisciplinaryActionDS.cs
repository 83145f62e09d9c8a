/*
 * Serializable record of a disciplinary action against an employee. It holds a document number and
 * date, an incident date, an action type code, a from-to range, an effective-from date, and audit
 * and approval fields. All dates are long values, and nothing here converts or checks them, for
 * example that dFromDate comes before dTodate.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class DisciplinaryActionDS : EntityBase
    {
        public DisciplinaryActionDS()
        { }

        /// <summary>
        /// Every property except iVersion is taken from an argument, in declaration order.
        /// </summary>
        public DisciplinaryActionDS(int iTransId, string sDocNo, long dDate, int iEmpid, long dIncidentDate, string sRemarks, int iTypeOfAction, long dFromDate, long dTodate, long dEffectivefrom, long iCreatedDate, int iModifiedBy, long iModifiedDate, int iApprovalStatus, int iApprovedBy)
        {
            this.iTransId = iTransId;
            this.sDocNo = sDocNo;
            this.dDate = dDate;
            this.iEmpid = iEmpid;
            this.dIncidentDate = dIncidentDate;
            this.sRemarks = sRemarks;
            this.iTypeOfAction = iTypeOfAction;
            this.dFromDate = dFromDate;
            this.dTodate = dTodate;
            this.dEffectivefrom = dEffectivefrom;
            this.iCreatedDate = iCreatedDate;
            this.iModifiedBy = iModifiedBy;
            this.iModifiedDate = iModifiedDate;
            this.iApprovalStatus = iApprovalStatus;
            this.iApprovedBy = iApprovedBy;
        }

        public int iTransId { get; set; }
        public string sDocNo { get; set; }
        public long dDate { get; set; }
        public int iEmpid { get; set; }
        public long dIncidentDate { get; set; }
        public string sRemarks { get; set; }
        public int iTypeOfAction { get; set; }
        public long dFromDate { get; set; }
        public long dTodate { get; set; }
        public long dEffectivefrom { get; set; }
        /// <summary>
        /// iCreatedDate and iModifiedDate are longs like the d-prefixed dates, while iModifiedBy
        /// and iApprovedBy are int ids.
        /// </summary>
        public long iCreatedDate { get; set; }
        public int iModifiedBy { get; set; }
        public long iModifiedDate { get; set; }
        public int iApprovalStatus { get; set; }
        public int iApprovedBy { get; set; }
        public int iVersion { get; set; }


    }
}

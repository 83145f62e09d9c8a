/*
 * Defines two unrelated carriers. Auth_ApprovalsDS is a serializable approval record with ids,
 * status, level and three dates stored as long values. ApprovalActionDS gathers comma-separated
 * recipient strings, template ids, and lists of id/name pairs and row values. The two types share
 * no state.
 */
using System;
using System.Collections.Generic;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class Auth_ApprovalsDS : EntityBase
    {
        /// <summary>
        /// Starts iLevel at -1 instead of the int default 0, so a default-built approval can be
        /// told apart from one that was explicitly given level 0.
        /// </summary>
        public Auth_ApprovalsDS()
        {
            iLevel = -1;
        }

        /// <summary>
        /// Sets eleven values and does not chain to the parameterless constructor, so iLevel is
        /// exactly what is passed and never -1 unless the caller passes it. iEmpId, iVersion,
        /// iApprovalType, MailApprovalGUID, iFlowDocId and iCurrLevelId keep their defaults of 0 or
        /// null.
        /// </summary>
        public Auth_ApprovalsDS(int iApprovalId, int iAuthorizationId, int iLevel, int iStatus, int iModuleId, int iTransId, int iUserId, string sDescription, long iApprovalDate, long iEscalationDate, long iCreatedDate)
        {
            this.iApprovalId = iApprovalId;
            this.iAuthorizationId = iAuthorizationId;
            this.iLevel = iLevel;
            this.iStatus = iStatus;
            this.iModuleId = iModuleId;
            this.iTransId = iTransId;
            this.iUserId = iUserId;
            this.sDescription = sDescription;
            this.iApprovalDate = iApprovalDate;
            this.iEscalationDate = iEscalationDate;
            this.iCreatedDate = iCreatedDate;
        }
        public int iApprovalId { get; set; }
        public int iAuthorizationId { get; set; }
        public int iLevel { get; set; }
        public int iStatus { get; set; }
        public int iModuleId { get; set; }
        public int iTransId { get; set; }
        public int iUserId { get; set; }
        public int iEmpId { get; set; }
        public string sDescription { get; set; }
        public long iApprovalDate { get; set; }
        public long iEscalationDate { get; set; }
        public long iCreatedDate { get; set; }
        public int iVersion { get; set; }
        public int iApprovalType { get; set; }
        public String MailApprovalGUID { get; set; }
        public int iFlowDocId { get; set; }
        public int iCurrLevelId { get; set; }
    }
    /// <summary>
    /// Not marked Serializable and not derived from EntityBase, unlike the records around it.
    /// </summary>
    public class ApprovalActionDS
    {
        /// <summary>
        /// Creates the three lists empty so callers can add to them without null checks. The csv
        /// strings start null and the four template ids and iTypeId start at 0.
        /// </summary>
        public ApprovalActionDS()
        {

            lstEmpId = new List<Focus.Common.DataStructs.IdNamePair>();
            lstUserId = new List<Focus.Common.DataStructs.IdNamePair>();
            lstMiscValues = new List<RowValue>();
        }

        public string csvEmail { get; set; }
        public string csvMobileNo { get; set; }
        public string csvEmployees { get; set; }
        public Int32 EmailTemplateId { get; set; }
        public Int32 SMSTemplateId { get; set; }
        public Int32 TaskTemplateId { get; set; }
        public Int32 AlertTemplateId { get; set; }
        public Int32 iTypeId { get; set; }
        public List<Focus.Common.DataStructs.IdNamePair> lstEmpId { get; set; }
        public List<Focus.Common.DataStructs.IdNamePair> lstUserId { get; set; }
        public List<RowValue> lstMiscValues { get; set; }

        public bool IsAuthorizationthroughMail { get; set; }

    }
}

/*
 * Three property holders. AuditTrailAlertDetails pairs four event flags (received, approved,
 * rejected, stopped) with a group of email header, email, SMS, recipient and message ids for each
 * event. AuditTrailUserDetails describes a user with a condition, a selection flag id and a
 * variable. AuthInfo holds a page count, a level and a stage.
 */
using System;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    public class AuditTrailAlertDetails
    {
        public int iAuthorizationDetailId { get; set; }
        public bool bReceived { get; set; }
        public bool bApproved { get; set; }
        public bool bRejected { get; set; }
        public bool bStopped { get; set; }

        /// <summary>
        /// The four groups below share one layout of five ids, each prefixed with its event's name;
        /// a new event needs a flag above and a matching group.
        /// </summary>
        public int iReceivedEmailHeaderTemplateId { get; set; }
        public int iReceivedEmailTemplateId { get; set; }
        public int iReceivedSMSTemplateId { get; set; }
        public int iReceivedRecipientId { get; set; }
        public int iReceivedAlertMsg { get; set; }

        public int iApprovedEmailHeaderTemplateId { get; set; }
        public int iApprovedEmailTemplateId { get; set; }
        public int iApprovedSMSTemplateId { get; set; }
        public int iApprovedRecipientId { get; set; }
        public int iApprovedAlertMsg { get; set; }

        public int iRejectedEmailHeaderTemplateId { get; set; }
        public int iRejectedEmailTemplateId { get; set; }
        public int iRejectedSMSTemplateId { get; set; }
        public int iRejectedRecipientId { get; set; }
        public int iRejectedAlertMsg { get; set; }

        public int iStoppedEmailHeaderTemplateId { get; set; }
        public int iStoppedEmailTemplateId { get; set; }
        public int iStoppedSMSTemplateId { get; set; }
        public int iStoppedRecipientId { get; set; }
        public int iStoppedAlertMsg { get; set; }

    }

    /// <summary>
    /// Unlike AuditTrailAlertDetails, this class and AuthInfo are not marked [Serializable].
    /// </summary>
    public class AuditTrailUserDetails
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string UserCondition { get; set; }
        public int UserSelectionFlagId { get; set; }
        public string Variable { get; set; }
    }

    public class AuthInfo
    {
        public int TotalPages { get; set; }

        public int Level { get; set; }

        public int Stage { get; set; }
    }
}

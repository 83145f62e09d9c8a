/*
 * Holds one alert setting with recipient, expiry, prior-alert and channel fields for email, SMS
 * and dashboard, and a list that can nest more settings of the same type; it holds data only.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class Alerts_SettingsDS : IEntityBase
    {
        /// <summary>
        /// Every default-constructed instance gets its own empty child list, while the full
        /// constructor leaves lstAlerts_SettingsDS null; children built by default get empty lists
        /// in turn, so nesting goes only as deep as callers fill it.
        /// </summary>
        public Alerts_SettingsDS()
        {
            lstAlerts_SettingsDS = new List<Alerts_SettingsDS>();
        }
        /// <summary>
        /// Parameters iEmail and iSMS land in iEmailId and iSMSId; sUserName, iMasterId,
        /// iEmailTemplateId, iVersion, sEmail and sSMS are not set here.
        /// </summary>
        public Alerts_SettingsDS(int iAlertsId, int iSendAlertsTo, int iUserId, int bSelf, string iExpiryDate, int iPriorAlert, int bAlertExpiry, int iEmail, string sPassword, int iSMS, string sDashBoard, string sExpiryType, bool bIsDeleted)
        { 
            this.iAlertsId = iAlertsId;
            this.iSendAlertsTo = iSendAlertsTo;
            this.iUserId = iUserId;
            this.bSelf = bSelf;
            this.iExpiryDate = iExpiryDate;
            this.iPriorAlert = iPriorAlert;
            this.bAlertExpiry = bAlertExpiry;
            iEmailId = iEmail;
            this.sPassword = sPassword;
            iSMSId = iSMS;
            this.sDashBoard = sDashBoard;
            this.sExpiryType = sExpiryType;
            this.bIsDeleted = bIsDeleted;

        }

        public int iAlertsId { get; set; }
        public int iSendAlertsTo { get; set; }
        public int iUserId { get; set; }
        public int bSelf { get; set; }
        /// <summary>
        /// A string despite the i prefix, so no date parsing or checking happens here.
        /// </summary>
        public string iExpiryDate { get; set; }
        public int iPriorAlert { get; set; }
        public int bAlertExpiry { get; set; }
        public int iVersion { get; set; }
        public string sUserName { get; set; }
        public int iMasterId{ get; set; }
        public int iEmailTemplateId{ get; set; }
        public int iEmailId { get; set; }
        public string sPassword { get; set; }
        public int iSMSId { get; set; }

        public string sDashBoard { get; set; }

        public string sExpiryType { get; set; }
        public string sEmail { get; set; }
        public string sSMS { get; set; }
        /// <summary>
        /// A bool here, while bSelf and bAlertExpiry are int flags.
        /// </summary>
        public bool bIsDeleted { get; set; }

        public List<Alerts_SettingsDS> lstAlerts_SettingsDS { get; set; }
    }
}

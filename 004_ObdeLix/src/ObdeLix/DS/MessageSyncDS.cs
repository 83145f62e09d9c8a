/*
 * Serves as a flat serializable record for a message tied to a module and record. It holds an
 * employee, a subject and body, dates as Int64, and several status codes, and it has no logic.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class MessageSyncDS : EntityBase
    {
        #region Public Properties
        public Int32 iTransId { get; set; }
        public Int32 iModuleId { get; set; }
        public string sModuleName { get; set; }
        public Int32 iRecordId { get; set; }
        public Int64 iDate { get; set; }
        public Int32 iEmpId { get; set; }
        public string sSubject { get; set; }
        public string sBody { get; set; }
        public Int64 iStartDate { get; set; }
        public Int64 iEndDate { get; set; }
        /// <summary>
        /// These four codes are Int16, so their values must stay within -32768 to 32767.
        /// </summary>
        public Int16 iType { get; set; }
        public Int16 iStatus { get; set; }
        public Int16 iNotificationStatus { get; set; }
        public Int16 iPriority { get; set; }
        public Int32 iLinkId { get; set; }
        public Int32 iFlag { get; set; }
        public bool IsFromAlerts { get; set; }
        public Int32 iEssModuleId { get; set; }
        /// <summary>
        /// This is an int rather than a bool, unlike the bool flags on either side of it.
        /// </summary>
        public Int32 IsRights { get; set; }
        public bool NotUpdateNotification { get; set; }
        public Int32 iAltEmpId { get; set; }
        public string sEmpName { get; set; }
        public Int32 iAlertsId { get; set; }
        #endregion
    }
}

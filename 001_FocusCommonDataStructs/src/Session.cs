/*
 * Per-login state: ids, a calendar type, a timeout and a last-access time in ticks. Only the
 * members marked DataMember travel through a data contract. IPAddress, LoginTime, DomainName,
 * MachineName, ReservedUse and LoginSource are left out.
 */
#region " Using Directives  "

using System;
using System.Runtime.Serialization;

#endregion

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract]
    public class Session
    {
        #region " Members  "

        /// <summary>
        /// Public field rather than a property, yet still serialized as a data member.
        /// </summary>
        [DataMember]
        public TimeSpan TimeOutDuration;

        #endregion
        #region " Constructors  "

        public Session()
        {
            // Local-time ticks in 100-nanosecond units, the same unit as TimeSpan.Ticks; the
            // 15-minute default equals 9,000,000,000 ticks.
            this.LastAccessed = System.DateTime.Now.Ticks;
            this.TimeOutDuration = new TimeSpan(0, 15, 0);
            // Not a data member, and the data-contract deserializer does not run this constructor,
            // so a received copy gets the enum's default rather than Desktop from here.
            this.LoginSource = LoginFrom.Desktop;
        }

        #endregion

        #region " Property Setters / Getters  "

        [DataMember]
        public long LastAccessed { get; set; }

        [DataMember]
        public string SessionId { get; set; }

        [DataMember]
        public int CompanyId { get; set; }

        [DataMember]
        public int LoginId { get; set; }

        [DataMember]
        public CDID CDIDInfo { get; set; }

        public string IPAddress { get; set; }

        public FDateTime LoginTime { get; set; }

        public string DomainName { get; set; }

        public string MachineName { get; set; }

        [DataMember]
        public CalendarType CalType { get; set; }

        [DataMember]
        public int LogId { get; set; }

        public byte ReservedUse { get; set; }

        public LoginFrom LoginSource { get; set; }

        #endregion

        #region " Methods  "

        public object GetData(string Key)
        {
            return null;
        }

        public void SetData(string Key, object Value)
        {
        }

        #endregion
    }
}

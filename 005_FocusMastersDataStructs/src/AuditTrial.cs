/*
 * A plain record of eight DataMember properties: FromValue and ToValue strings, Date and Time,
 * UserName, ErrorMessege, SessionId and Sequence, with no logic of its own.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [DataContract]
    [Serializable] 
    public class AuditTrial
    {
        [DataMember]
        public string FromValue { get; set; }
        [DataMember]
        public string ToValue { get; set; }
        /// <summary>
        /// Date and Time are separate strings rather than one DateTime, so this class enforces no
        /// format and a reader must combine and parse them itself.
        /// </summary>
        [DataMember]
        public string Date { get; set; }
        [DataMember]
        public string Time { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string ErrorMessege { get; set; }
        [DataMember]
        public int SessionId { get; set; }
        [DataMember]
        public int Sequence { get; set; }
    }

}

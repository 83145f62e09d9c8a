/*
 * Carries one fingerprint record for serialization: ids, user name, three prints each held as a
 * Base64 and an ASCI string, and a MAC address string; it has no logic.
 */
using System;
using System.Runtime.Serialization;
using System.Web.UI.WebControls;


namespace Focus.Security.DataStructs
{
    /// <summary>
    /// Under the data contract serializer only the [DataMember] properties below are written.
    /// </summary>
    [Serializable()]
    [DataContract]
    public class FingerPrint
    {
         #region global decaleration

        [DataMember]
        public int iFingerPrintId { get; set; }
        [DataMember]
        public int iUserId { get; set; }
        [DataMember]
        public string sUserName { get; set; }
        [DataMember]
        public string sBase64Finger1 { get; set; }
        [DataMember]
        public string sBase64Finger2 { get; set; }
        [DataMember]
        public string sBase64Finger3 { get; set; }
        [DataMember]
        public string sASCIFinger1 { get; set; }
        [DataMember]
        public string sASCIFinger2 { get; set; }
        [DataMember]
        public string sASCIFinger3 { get; set; }
        [DataMember]
        public string sMACAddress { get; set; }

        #endregion
    }
}

/*
 * Pairs a user's id, name and password string with three ASCI print strings in one serializable
 * contract; it holds data only, and unset strings stay null.
 */
using System;
using System.Runtime.Serialization;


namespace Focus.Security.DataStructs
{
    [Serializable()]
    [DataContract]
    public class FingerPrintDetails
    {
        #region global decaleration
        [DataMember]
        public int iUserId { get; set; }
        [DataMember]
        public string sUserName { get; set; }
        [DataMember]
        public string sPassword { get; set; }
        [DataMember]
        public string ASCIPrint1 { get; set; }
        [DataMember]
        public string ASCIPrint2 { get; set; }
        [DataMember]
        public string ASCIPrint3 { get; set; }
        #endregion
    }
   
}

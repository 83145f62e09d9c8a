/*
 * Holds string settings for a finger scanner: values named for initialise, capture, verify, a JS
 * path and an IP number. Values are stored as given, with no checking.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Security.DataStructs
{
    [Serializable()]
    [DataContract]
    public class FingerScannerSettings
    {
        #region global decaleration
        [DataMember]
        public string sInitialiseDevice { get; set; }
        [DataMember]
        public string sCapture { get; set; }
        [DataMember]
        public string sVerify { get; set; }
        [DataMember]
        public string sJSpath { get; set; }

        [DataMember]
        public string sIPNo { get; set; }

        #endregion
    }
}

/*
 * Describes network access rules. NetworkPolicyData pairs an overall allowed flag with a list of
 * IPRange entries, and each IPRange is a from/to pair of address strings with its own allowed
 * flag. Addresses stay as strings, and nothing here parses, checks or orders them.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Security.DataStructs
{
	/// <summary>
	/// Summary description for IPRange.
	/// </summary>
    [DataContract]
    [Serializable]
    public class IPRange
	{
		private string strIPFrom;
		private string strIPTo;
		private bool bAllowed;

        [DataMember]
        public string IPFrom { set { strIPFrom = value; } get { return strIPFrom; } }
        [DataMember]
        public string IPTo { set { strIPTo = value; } get { return strIPTo; } }
        [DataMember]
        public bool Allowed { set { bAllowed = value; } get { return bAllowed; } }
	}
	
	/// <summary>
	/// Summary description for NetworkPolicyData.
	/// </summary>
    [DataContract]
    [Serializable]
    public class NetworkPolicyData
	{
		private bool bAllowed;
		private IPRange []arrIP;
        [DataMember]
        public bool Allowed { set { bAllowed = value; } get { return bAllowed; } }
        /// <summary>
        /// Shares its name with the IPRange type; the getter returns the stored array itself, not a
        /// copy.
        /// </summary>
        [DataMember]
        public IPRange[] IPRange { set { arrIP = value; } get { return arrIP; } }
	}
}

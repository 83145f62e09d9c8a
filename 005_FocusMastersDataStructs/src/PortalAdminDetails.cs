/*
 * Data-contract record for portal administration, bundling an array of CustomerDetail accounts
 * with an update flag, three IdNamePair lists, three int field IDs with similar names, a link
 * string and a ship-to field ID.
 */
using Focus.Common.DataStructs;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{    
    [Serializable]
    [DataContract]
    public class PortalAdminDetails
    {
        /// <summary>
        /// CustomerDetail members without DataMember, such as LoginUserId and CompanyName, are not
        /// carried through this contract.
        /// </summary>
        [DataMember]
        public CustomerDetail[] CustomerDetails { get; set; }

        [DataMember]
        public bool UpdateSOStatus { get; set; }

        [DataMember]
        public List<IdNamePair> SONoFields { get; set; }

        [DataMember]
        public List<IdNamePair> Status1Fields { get; set; }

        [DataMember]
        public List<IdNamePair> Status2Fields { get; set; }

        [DataMember]
        public int SONOFieldId { get; set; }

        [DataMember]
        public int Status1FieldID { get; set; }

        [DataMember]
        public int Status2FieldID { get; set; }

        [DataMember]
        public string StorerPortalLink { get; set; }

        [DataMember]
        public int ShipToFieldID { get; set; }
    }
}

/*
 * Lists, for a domain setup, a company count, a default company code, a database path and the
 * domain users, each tied to a company code. CompanyCount is a separate value, and nothing here
 * keeps it equal to the length of the list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Focus.Company.DataStructs
{
    [Serializable]
    [DataContract]
    public class DomainSetting
    {
        [DataMember]
        public int CompanyCount { get; set; }

        [DataMember]
        public string DefaultCompanyCode { get; set; }

        [DataMember]
        public string DBPath { get; set; }

        [DataMember]
        public List<DomainUser> DomainUserList { get; set; }
    }

    [Serializable]
    [DataContract]
    public class DomainUser
    {
        [DataMember]
        public string DomainUserName { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public bool IsChecked { get; set; }
    }
}

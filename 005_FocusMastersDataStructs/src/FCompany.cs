/*
 * Data-contract record naming a company by ID, name and code, plus an AccountingDate kept as a
 * plain int.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class FCompany
    {
        [DataMember]
        public int CompanyId { get; set; } 

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string CompanyCode { get; set; } 

        [DataMember]
        public int AccountingDate { get; set; } 
    }
}

/*
 * Connection settings for a MongoDB server; the port is kept as text, and all five properties are
 * data members.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    [DataContract, Serializable]
    public class MongoConn
    {
        [DataMember]
        public string ServerName { get; set; }
        [DataMember]
        public string PortNo { get; set; }
        [DataMember]
        public string DomainUserName { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public string MongoDbPath { get; set; }        
    }
}

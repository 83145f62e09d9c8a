using System;
using System.Runtime.Serialization;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// To Execute RD Query on Server
    /// </summary>
    [Serializable]
    [DataContract]
    public class _RDQuery
    {
        /// <summary>
        /// Security Type
        /// </summary>
        [DataMember]
        public RDSecurityType SecurityType { get; set; }

        /// <summary>
        /// SQL Query to be Executed
        /// </summary>
        [DataMember]
        public string SqlQuery { get; set; }

        /// <summary>
        /// External Database Connection
        /// </summary>
        [DataMember]
        public string ConnectionString { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public _RDQuery()
        {
        }
    }
}

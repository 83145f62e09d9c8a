/*
 * Describes one table of a master: an id held three ways as NewTableId, TableId and OldTableId,
 * its name, three flags and the full Fields definitions of its columns. There is no logic, so the
 * caller sets each id.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [DataContract]
    [Serializable]
    public class Tables
    {
        [DataMember]
        public int NewTableId { get; set; }
        [DataMember]
        public int TableId { get; set; }
        [DataMember]
        public int OldTableId { get; set; }
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public bool TableType { get; set; }
        [DataMember]
        public bool MainTable { get; set; }
        [DataMember]
        public bool IsDefault { get; set; }      
        /// <summary>
        /// The array is null unless assigned; each element starts with the defaults set by the
        /// Fields constructor only if code created it.
        /// </summary>
        [DataMember]
        public Fields[] Fields { get; set; }
    }
}

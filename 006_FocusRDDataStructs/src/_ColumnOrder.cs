using System.Runtime.Serialization;
using System;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Used to store Sorting Information
    /// </summary>
    [Serializable]
    [DataContract]
    public class _ColumnOrder
    {
        /// <summary>
        /// Id of the Ordering
        /// </summary>
        [DataMember]
        public int OrderId { get; set; }

        /// <summary>
        /// Direction of the Sort
        /// </summary>
        [DataMember]
        public bool IsAscending { get; set; }

        /// <summary>
        /// Order By
        /// </summary>
        [DataMember]
        public int OrderBy { get; set; }

        /// <summary>
        /// LinkType
        /// </summary>
        [DataMember]
        public byte LinkType { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public _ColumnOrder()
        {
        }
    }
}

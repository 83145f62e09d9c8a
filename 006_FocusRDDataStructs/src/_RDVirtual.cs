using System;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Represents Virtual Data Contract
    /// </summary>
    [Serializable]
    public class _RDVirtual
    {
        /// <summary>
        /// Virtual Data Contract Id
        /// </summary>
        public int VirtualId { get; set; }

        /// <summary>
        /// Field Id to map to
        /// </summary>
        public int FieldId { get; set; }

        /// <summary>
        /// Name of the field
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// Is Range Datatype
        /// </summary>
        public bool IsRangeData { get; set; }

        /// <summary>
        /// Labels and Values for the Virtual Contract
        /// </summary>
        public _RDVirtualValue[] Values { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public _RDVirtual()
        {
        }
    }
}

using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Filters
    /// </summary>
    [Serializable]
    [DataContract]
    public class _Filter
    {
        /// <summary>
        /// Filter Id
        /// </summary>
        [DataMember]
        public int FilterId { get; set; }

        /// <summary>
        /// Group Id for the Filter
        /// </summary>
        [DataMember]
        public int FilterGroupId { get; set; }

        /// <summary>
        /// Field Id for the Filter
        /// </summary>
        [DataMember]
        public int FieldId { get; set; }

        /// <summary>
        /// SubParent Id
        /// </summary>
        [DataMember]
        public int SubParentId { get; set; }

        /// <summary>
        /// Parent Id
        /// </summary>
        [DataMember]
        public int ParentId { get; set; }

        /// <summary>
        /// Is this Filter a Group Filter
        /// </summary>
        [DataMember]
        public bool IsGroup { get; set; }

        /// <summary>
        /// Operator Icon
        /// </summary>
        [DataMember]
        public Operator Operator { get; set; }

        /// <summary>
        /// Compare With
        /// </summary>
        [DataMember]
        public CompareWith CompareWith { get; set; }

        /// <summary>
        /// Logical Operator
        /// </summary>
        [DataMember]
        public Conjuction Conjuction { get; set; }

        /// <summary>
        /// Value of the Filter
        /// </summary>
        [DataMember]
        public string CompareValue { get; set; }

        /// <summary>
        /// Filter Text shown on the control
        /// </summary>
        [DataMember]
        public string CompareText { get; set; }

        /// <summary>
        /// Filter of Calculated Field
        /// </summary>
        [DataMember]
        public _FilterType FilterType { get; set; }

        /// <summary>
        /// Datatype Id of the Item
        /// </summary>
        [DataMember]
        public MasterDataType DataType { get; set; }

        /// <summary>
        /// Name of the PK when we need it
        /// </summary>
        [DataMember]
        public string sExtraFieldName { get; set; }
   
        /// <summary>
        /// Constructor
        /// </summary>
        public _Filter()
        {
        }
    }
}

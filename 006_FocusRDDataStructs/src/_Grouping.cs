using System.Runtime.Serialization;
using System;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Used to store Grouping Data
    /// </summary>
    [Serializable]
    [DataContract]
    public class _Grouping
    {
        /// <summary>
        /// Display Value used by Grouping / Sorting Panel
        /// </summary>
        [DataMember]
        public string DisplayValue { get; set; }

        /// <summary>
        /// Unique Group Id
        /// </summary>
        [DataMember]
        public int GroupId { get; set; }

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
        /// Id of the Parent Row
        /// </summary>
        [DataMember]
        public int ParentId { get; set; }

        /// <summary>
        /// Sort Direction 
        /// </summary>
        [DataMember]
        public bool IsAscending { get; set; }

        /// <summary>
        /// Order By
        /// </summary>
        [DataMember]
        public byte OrderBy { get; set; }

        /// <summary>
        /// Miscellaneous Options
        /// </summary>
        [DataMember]
        public int MiscellaneousOptions { get; set; }

        /// <summary>
        /// Grouping Type
        /// </summary>
        [DataMember]
        public _GroupingType GroupingType { get; set; }

        /// <summary>
        /// Datatype Id of the Item
        /// </summary>
        [DataMember]
        public MasterDataType DateTypeId { get; set; }

        /// <summary>
        /// Sorting Options
        /// </summary>
        [DataMember]
        public IdNamePair[] Sorting { get; set; }

        /// <summary>
        /// Value Selected in Value Combo
        /// </summary>
        [DataMember]
        public IdValuePair SelectedClause { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public _Grouping()
        {
        }
    }
}

using System;
using System.Runtime.Serialization;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Represents document field to be express as filter parameter
    /// </summary>
    [Serializable]
    [DataContract]
    public class DocumentField
    {
        /// <summary>
        /// Id of the field
        /// </summary>
        [DataMember] public int iFieldId { get; set; }

        /// <summary>
        /// Field Name
        /// </summary>
        [DataMember] public string sFieldName { get; set; }

        /// <summary>
        /// Default Value
        /// </summary>
        [DataMember] public string sDefaultValue { get; set; }

        /// <summary>
        /// Type of the Field
        /// </summary>
        [DataMember] public byte iDataTypeId { get; set; }
      
        /// <summary>
        /// Master Reference if any
        /// </summary>
        [DataMember] public int iMasterLink { get; set; }
    }
}

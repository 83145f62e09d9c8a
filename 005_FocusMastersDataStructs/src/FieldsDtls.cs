/*
 * Serializable data contract describing one field: where it is stored (table name, main-table and
 * table-type flags), how it is shown and validated (control id, caption, hidden and read-only
 * flags, size and range limits, regular expression), how it links to another master or external
 * table, and its current Value. Every property is a data member with no logic, so unset members
 * keep their type defaults: false, 0, 0.0 or null.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class FieldsDtls
    {
        [DataMember]
        public bool InternalStdField { get; set; }
        /// <summary>
        /// Typed as object, so DataContractSerializer writes the runtime type along with the value;
        /// a type it does not know as a primitive or known type fails to serialize.
        /// </summary>
        [DataMember]
        public object Value { get; set; }
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public int DisplayControlId { get; set; }
        [DataMember]
        public string FieldName { get; set; }
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public string DefaultValue { get; set; }
        [DataMember]
        public bool IsHidden { get; set; }
        [DataMember]
        public int DataTypeId { get; set; }
        [DataMember]
        public int linkMasterID { get; set; }
        [DataMember]
        public string ExternalTableName { get; set; }
        [DataMember]
        public string DisplayMenmber { get; set; }
        [DataMember]
        public string ValueMember { get; set; }
        [DataMember]
        public string MandatoryFields { get; set; }
        /// <summary>
        /// Nests further FieldsDtls of the same shape, so the structure can recurse; a null array
        /// and an empty array are written differently.
        /// </summary>
        [DataMember]
        public FieldsDtls[] MandatoryValues { get; set; }
        [DataMember]
        public bool IsMandatory { get; set; }
        [DataMember]
        public string ToolTip { get; set; }
        [DataMember]
        public string BannerText { get; set; }
        [DataMember]
        public int MaxSize { get; set; }
        /// <summary>
        /// MinVal and MaxVal default to 0 when never set, so a range of 0 to 0 cannot be told apart
        /// from an unset range by these values alone.
        /// </summary>
        [DataMember]
        public double MinVal { get; set; }
        [DataMember]
        public double MaxVal { get; set; }
        [DataMember]
        public bool IsAuditTrail { get; set; }
        [DataMember]
        public bool ReadOnly { get; set; }
        [DataMember]
        public int Behaviour { get; set; }
        [DataMember]
        public bool IsMainTable { get; set; }
        [DataMember]
        public bool MassUpdate { get; set; }
        [DataMember]
        public int DataType { get; set; }
        [DataMember]
        public int FieldId { get; set; }
        [DataMember]
        public byte TableType { get; set; }
        [DataMember]
        public int TabId { get; set; }
        [DataMember]
        public string RegularExpression { get; set; }
        [DataMember]
        public string ErrorMessege { get; set; }
        [DataMember]
        public int RowSpan { get; set; }
        [DataMember]
        public ControlBehaviourType ControlBehaviour { get; set; }
        [DataMember]
        public bool PartOfDeliveryAddress { get; set; }
        [DataMember]
        public bool PartOfBillingAddress { get; set; }
        [DataMember]
        public byte IncludeGroups { get; set; }
        [DataMember]
        public bool IsRemoved { get; set; }
        [DataMember]
        public bool MandatoryRevision { get; set; }
        [DataMember]
        public bool IsQuickeCreateIncremental { get; set; }
        [DataMember]
        public bool DonotAllowSearch { get; set; }
        [DataMember]
         public List<FilterCriteria> QcFieldCriteria { get; set; }
}
}

using System;
using System.Runtime.Serialization;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Cashflow Template Data Export
    /// </summary>
    [Serializable]
    [DataContract]
    public class CashFlowTemplateData
    {
        /// <summary>
        /// Id of the Group
        /// </summary>
        [DataMember]
        public int AccountGroup { get; set; }

        /// <summary>
        /// Name of the Account Group
        /// </summary>
        [DataMember]
        public string GroupName { get; set; }

        /// <summary>
        /// Is Deducted when projecting
        /// </summary>
        [DataMember]
        public bool IsDeduct { get; set; }

        /// <summary>
        /// SegmentType
        /// </summary>
        [DataMember]
        public CashFlowSegmentType SegmentType { get; set; }
    }
}

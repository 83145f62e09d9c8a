using System.Runtime.Serialization;
using System;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Format are the Headers which are non == projection columns
    /// </summary>
    [Serializable]
    [DataContract]
    public class _Format
    {
        /// <summary>
        /// Id of the Format
        /// </summary>
        [DataMember]
        public int ConditionId { get; set; }

        /// <summary>
        /// ID of the Set Column
        /// </summary>
        [DataMember]
        public int SetColumnId { get; set; }

        /// <summary>
        /// Filters
        /// </summary>
        [DataMember]
        public _Filter[] Conditions { get; set; }

        /// <summary>
        /// Font to be applied on the Header in the Layout
        /// </summary>
        [DataMember]
        public byte[] Font { get; set; }

        /// <summary>
        /// Displayed Text
        /// </summary>
        [DataMember]
        public string LabelText { get; set; }

        /// <summary>
        /// Mathemtical Expression
        /// </summary>
        [DataMember]
        public string Formula { get; set; }

        /// <summary>
        /// Logo Image
        /// </summary>
        [DataMember]
        public byte[] LabelImage { get; set; }

        /// <summary>
        /// Formatting Type
        /// </summary>
        [DataMember]
        public FormattingType FormattingType { get; set; }

        /// <summary>
        /// Don't Use Absolute Value
        /// </summary>
        [DataMember]
        public bool DontUseAbsoluteValue { get; set; }

        /// <summary>
        /// To Hide amounts as Credit or Debit use value after RHS
        /// </summary>
        [DataMember]
        public bool IsApplyOnColumn { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public _Format()
        {
        }
    }
}

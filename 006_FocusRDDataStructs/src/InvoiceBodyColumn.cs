/*
 * Serializable description of one body column: which body and field it shows and how its values
 * are formatted, rounded, aligned, signed and aggregated. It holds data only.
 */
using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    [Serializable]
    public class InvoiceBodyColumn
    {
        [DataMember]
        public int BodyId { get; set; }

        [DataMember]
        public int FieldId { get; set; }

        [DataMember]
        public String Alias { get; set; }

        [DataMember]
        public MasterDataType DataType { get; set; }

        /// <summary>
        /// An int here, while PageBody stores its ColumnWidth as a double.
        /// </summary>
        [DataMember]
        public int ColumnWidth { get; set; }

        [DataMember]
        public int DecimalInColumn { get; set; }

        [DataMember]
        public bool InsertCommas { get; set; }

        [DataMember]
        public bool WordWrap { get; set; }

        /// <summary>
        /// PrintUnderPreviousColumn and PrintInLine2 are independent flags; this class does not
        /// stop both from being set.
        /// </summary>
        [DataMember]
        public bool PrintUnderPreviousColumn { get; set; }

        [DataMember]
        public bool PrintInLine2 { get; set; }

        [DataMember]
        public RoundingType RoundOffType { get; set; }

        [DataMember]
        public Double RoundUptoValue { get; set; }

        [DataMember]
        public TextAlignment Alignment { get; set; }

        [DataMember]
        public Sign Sign { get; set; }

        [DataMember]
        public AggregateFunction Function { get; set; }
    }
}

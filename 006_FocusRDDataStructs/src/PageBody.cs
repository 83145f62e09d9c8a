/*
 * Data-contract record for one body column: source ids, column name and formula, labels such as
 * alias, prefix and suffix, and settings for width, decimals, rounding, alignment, font,
 * conditions and totals. Several of these settings also appear on InvoiceBodyColumn with different
 * types, so values moved between the two classes need conversion.
 */
using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    [Serializable]
    [DataContract]
    public class PageBody
    {
        [DataMember]
        public Int32 BodyId { get; set; }

        [DataMember]
        public Int32 MasterId { get; set; }

        [DataMember]
        public Int32 FieldId { get; set; }

        [DataMember]
        public Int32 SubParentId { get; set; }

        [DataMember]
        public String Column { get; set; }

        [DataMember]
        public String Formula { get; set; }

        [DataMember]
        public String Alias { get; set; }

        [DataMember]
        public String GroupName { get; set; }

        [DataMember]
        public String Heading2 { get; set; }

        [DataMember]
        public String Suffix { get; set; }

        [DataMember]
        public String Prefix { get; set; }

        /// <summary>
        /// A raw Int16 here, not the MasterDataType enum used by InvoiceBodyColumn and
        /// StaticTextClass, so converting between them needs a cast.
        /// </summary>
        [DataMember]
        public Int16 DataType { get; set; }

        /// <summary>
        /// A double, whereas InvoiceBodyColumn.ColumnWidth is an int, so copying a width such as
        /// 12.5 there needs rounding or truncation.
        /// </summary>
        [DataMember]
        public Double ColumnWidth { get; set; }

        [DataMember]
        public Int32 ColumnIndex { get; set; }

        [DataMember]
        public Int32 DecimalInColumn { get; set; }

        [DataMember]
        public Boolean WordWrap { get; set; }

        /// <summary>
        /// A byte, so the gap is 0 through 255.
        /// </summary>
        [DataMember]
        public Byte WordWrapGapInPixel { get; set; }

        [DataMember]
        public Boolean PrintInLine2 { get; set; }

        [DataMember]
        public Boolean InsertCommas { get; set; }

        [DataMember]
        public Boolean PrintUnderPreviousColumn { get; set; }

        [DataMember]
        public RoundingType RoundOffType { get; set; }

        [DataMember]
        public Double RoundUptoValue { get; set; }

        [DataMember]
        public TextAlignment Alignment { get; set; }

        [DataMember]
        public TextAlignment HeadingAlignment { get; set; }

        [DataMember]
        public FontClass ColumnFont { get; set; }

        /// <summary>
        /// Held as an array of _Filter entries, not as a string.
        /// </summary>
        [DataMember]
        public _Filter[] Condition { get; set; }

        [DataMember]
        public Sign Sign { get; set; }

        [DataMember]
        public InvoiceFunction FunctionType { get; set; }

        [DataMember]
        public Double FontSize { get; set; }

        [DataMember]
        public Boolean DontShowTotal { get; set; }

        [DataMember]
        public Boolean HideColumn { get; set; }

        [DataMember]
        public bool IsArabicDigit { get; set; }
    }
}

/*
 * Data-contract formatting settings for static text: data type, word wrap, digits, commas,
 * amount-in-words style, case, sign, alignment, decimals, rounding, function, prefix and labels.
 * It holds data only.
 */
using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    [Serializable]
    [DataContract]
    public class StaticTextClass
    {
        [DataMember]
        public MasterDataType DataType { get; set; }

        [DataMember]
        public bool WordWrap { get; set; }

        [DataMember]
        public bool IsArabicDigit { get; set; }

        [DataMember]
        public bool InsertComma { get; set; }

        [DataMember]
        public AmountInWordsType AmountInWords { get; set; }

        [DataMember]
        public CaseStyle CaseStyle { get; set; }

        [DataMember]
        public Sign Sign { get; set; }

        /// <summary>
        /// Alignment and DecimalInColumn are bytes here, not the TextAlignment enum and the int
        /// used by PageBody, so copying between the two needs casts, and decimals are limited to 0
        /// through 255.
        /// </summary>
        [DataMember]
        public byte Alignment { get; set; }

        [DataMember]
        public byte DecimalInColumn { get; set; }

        [DataMember]
        public RoundingType RoundOffType { get; set; }

        [DataMember]
        public InvoiceFunction FunctionType { get; set; }

        [DataMember]
        public double RoundUptoValue { get; set; }

        [DataMember]
        public String SuffixForAmtInWords { get; set; }

        [DataMember]
        public String Labelforzerovalue { get; set; }

        [DataMember]
        public String Prefix { get; set; }

        [DataMember]
        public int PixelInLinesWordWrap { get; set; }
    }
}

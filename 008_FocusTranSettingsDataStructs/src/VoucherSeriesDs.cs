/*
 * Three serializable records. SeriesValues pairs a Date with id/name tag values. VWVoucherSeries
 * and BatchCodeGeneration share the same segment shape: a sequence byte, an int Type, a FieldValue
 * string, and 16-bit StartPosition and NumberOfChars. VWVoucherSeries also carries a VoucherType.
 */
using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.TranSettings.DataStructs
{
    [Serializable()]
    [DataContract]
    public class SeriesValues
    {
        [DataMember]
        public Focus.Common.DataStructs.Date VoucherDate { get; set; }
        [DataMember]
        public IdNamePair[] TagValues { get; set; }
    }


    [Serializable()]
    [DataContract]
    public class VWVoucherSeries
    {
        /// <summary>
        /// Type starts at -1 rather than 0 and FieldValue at empty rather than null, and the
        /// chained assignment zeroes both StartPosition and NumberOfChars; Sequence and VoucherType
        /// keep their default of 0.
        /// </summary>
        public VWVoucherSeries()
        {
            Type = -1;
            FieldValue = string.Empty; 
            StartPosition = 
            NumberOfChars = 0;
        }        
               
        /// <summary>
        /// Sets every field except VoucherType, which stays 0; strFieldVal is stored as given, even
        /// if it is null.
        /// </summary>
        public VWVoucherSeries(byte iSeq, int objType, string strFieldVal, Int16 iStartPos, Int16 iNumChars)
        {
            Sequence = iSeq;
            Type = objType;
            FieldValue = strFieldVal;
            StartPosition = iStartPos;
            NumberOfChars = iNumChars;
        }

        [DataMember]
        public int VoucherType { get; set; }
        [DataMember]
        public byte Sequence { get; set; }
        [DataMember]
        public int Type { get; set; }
        [DataMember]
        public string FieldValue { get; set; }
        [DataMember]
        public Int16 StartPosition { get; set; }
        [DataMember]
        public Int16 NumberOfChars { get; set; }
    }

    [Serializable()]
    [DataContract]
    public class BatchCodeGeneration
    {
        public BatchCodeGeneration()
        {
            // Same defaults as VWVoucherSeries: Type -1, an empty FieldValue, and zero start and
            // length.
            Type = -1;
            FieldValue = string.Empty;
            StartPosition =
            NumberOfChars = 0;
        }

        [DataMember]
        public byte Sequence { get; set; }
        [DataMember]
        public int Type { get; set; }
        [DataMember]
        public string FieldValue { get; set; }
        [DataMember]
        public Int16 StartPosition { get; set; }
        [DataMember]
        public Int16 NumberOfChars { get; set; }
    }
}

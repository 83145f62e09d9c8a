/*
 * Chooses whether formatting applies by row, by column or by condition, stored as byte values 0, 1
 * and 2.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.RD.DataStructs
{
    [Serializable]
    [DataContract]
    public enum FormattingType : byte
    {
        [EnumMember]
        RowWise,

        [EnumMember]
        ColumnWise,

        [EnumMember]
        Conditional
    }
}

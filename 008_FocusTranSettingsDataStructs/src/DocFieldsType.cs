/*
 * Names three document field kinds stored in a byte: General 0, Filter 1, HomePage 2.
 */
using System.Runtime.Serialization;
using System;

namespace Focus.TranSettings.DataStructs
{
    [DataContract]
    [Serializable]
    public enum DocFieldsType : byte
    {
        [EnumMember]
        General,
        [EnumMember]
        Filter,
        [EnumMember]
        HomePage
    }
}

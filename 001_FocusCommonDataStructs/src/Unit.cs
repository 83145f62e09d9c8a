/*
 * A byte data-contract enum with two units; Centimeter is 0, so it is the default.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract]
    public enum Unit : byte
    {
        [EnumMember]
        Centimeter,
        [EnumMember]
        Inch
    }
}

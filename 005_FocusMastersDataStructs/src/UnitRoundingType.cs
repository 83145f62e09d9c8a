/*
 * Byte-backed rounding direction: Nearest 0, Down 1 and Up 2; Nearest is the default value.
 */
using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum UnitRoundingType:byte
    {
        [EnumMember]
        Nearest =0,
        [EnumMember]
        Down =1,
        [EnumMember]
        Up=2
    }
}

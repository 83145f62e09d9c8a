/*
 * A byte data-contract enum of four field kinds, numbered in order: Default is 0, Screen is 1,
 * Layout is 2 and Masters is 3.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract]
    public enum VFieldType : byte
    {
        [EnumMember]
        Default,
        [EnumMember]
        Screen,
        [EnumMember]
        Layout,
        [EnumMember]
        Masters
    }
}

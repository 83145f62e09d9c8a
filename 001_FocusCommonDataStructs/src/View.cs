/*
 * Byte-backed enum with Portrait as 0 and Landscape as 1, both exposed through the data contract.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract]
    public enum View : byte
    {
        [EnumMember] Portrait,
        [EnumMember] Landscape
    }
}

/*
 * A byte-backed status with None 0 as the default; the member reject is lowercase, and
 * DataContract writes that exact name.
 */
using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum Status : byte
    {
        [EnumMember]
        None=0,
        [EnumMember]
        Approved = 1,
        [EnumMember]
        reject = 2,
        [EnumMember]
        Pending = 3
    }
}

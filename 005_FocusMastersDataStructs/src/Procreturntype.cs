/*
 * Lists return kinds 0–3; the member integer is lowercase, and DataContract writes it under that
 * exact name.
 */
using System.Runtime.Serialization;
using System;
namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum ProcReturnType
    {
        [EnumMember]
        Dataset=0,
        [EnumMember]
        integer=1,
        [EnumMember]
        String=2,
        [EnumMember]
        Object=3
    }
}

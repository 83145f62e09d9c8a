/*
 * Mass update scopes are numbered 1–3, so the default value 0 names no member.
 */
using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum MassUpdateType
    {
        [EnumMember]
        UpdateAll=1,
        [EnumMember]
        UpdateGroup=2,
        [EnumMember]
        UpdateRows=3
    }
}

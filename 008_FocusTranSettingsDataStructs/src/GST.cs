/*
 * Single-member enum in which CSTRC is value 0, also the type's default.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    [DataContract]
    [Serializable]
    public enum GST
    {
        [EnumMember]
        CSTRC
    }
}

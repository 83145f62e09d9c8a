/*
 * A two-valued enum, Web 0 and Desktop 1, where each member has a Description equal to its name.
 */
using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum ExModType
    {
        [EnumMember]
        [System.ComponentModel.Description("Web")]
        Web = 0,
        [EnumMember]
        [System.ComponentModel.Description("Desktop")]
        Desktop = 1
    }
}

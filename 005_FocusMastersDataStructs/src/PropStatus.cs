/*
 * A two-state status with display Descriptions; Active is 0, and so the default, and InActive is
 * 1.
 */
using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum PropStatus
    {
        [EnumMember]
        [System.ComponentModel.Description("Active")]
        Active = 0,
        [EnumMember]
        [System.ComponentModel.Description("InActive")]
        InActive = 1
    }
}

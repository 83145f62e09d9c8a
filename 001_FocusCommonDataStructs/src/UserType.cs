/*
 * A byte data-contract enum of four user kinds, each serialized by name: User is 0, Role is 1,
 * OrgChart is 2 and Variable is 3.
 */
using System;
using System.Runtime.Serialization;


namespace Focus.Common.DataStructs
{    
    [Serializable]
    [DataContract]
    public enum UserType : byte
    {
        [EnumMember]
        User = 0,
        [EnumMember]
        Role = 1,
        [EnumMember]
        OrgChart = 2,
        [EnumMember]
        Variable = 3
    }
}

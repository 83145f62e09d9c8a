/*
 * Lists email template types, numbered 0–5 from PreviousLevelUser to DepartmentHead, so an unset
 * value reads as PreviousLevelUser.
 */
using System.Runtime.Serialization;
using System;
namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum EmailTemplateType
    {
        [EnumMember]
        PreviousLevelUser = 0,
        [EnumMember]
        AllPreviousLevelUser = 1,
        [EnumMember]
        FirstLevelUser = 2,
        [EnumMember]
        Owner = 3,
        [EnumMember]
        NextLevelSuperior = 4,
        [EnumMember]
        DepartmentHead = 5,
    }
}

/*
 * Numbers external module events from 1 to 9, but not in lifecycle order: BeforeDelete is 5 while
 * AfterDelete is 9.
 */
using System.Runtime.Serialization;
using System;
namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum ExternalModuleEvent
    {
        [EnumMember] BeforeLoad = 1,
        [EnumMember] AfterLoad = 2,
        [EnumMember] BeforeSave = 3,
        [EnumMember] AfterSave = 4,
        [EnumMember] BeforeDelete = 5,
        [EnumMember] BeforeClose = 6,
        [EnumMember] OnButton = 7,
        [EnumMember] OnTabAdd = 8,
        [EnumMember] AfterDelete = 9
    }
}

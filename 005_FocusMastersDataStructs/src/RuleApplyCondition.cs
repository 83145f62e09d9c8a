/*
 * Lists the conditions for applying a rule, numbered 0–7 from OnLoad to OnCreatingGroup; OnLoad,
 * as 0, is the default value.
 */
using System.Runtime.Serialization;
using System;
namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum RuleApplyCondition
    {
        [EnumMember]
        OnLoad=0,
        [EnumMember]
        NewRecord=1,
        [EnumMember]
        OnEdit=2,
        [EnumMember]
        BeforeSave=3,
        [EnumMember]
        BeforeDelete=4,
        [EnumMember]
        OnEnter=5,
        [EnumMember]
        OnLeave=6,
        [EnumMember]
        OnCreatingGroup = 7
    }
}

using System.Runtime.Serialization;
using System;
namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum RuleApplyCondition
    {
        /// <summary>
        /// This sets the point at which a rule is evaluated. OnCreatingGroup was added at 7.
        /// </summary>
        OnLoad=0,
        NewRecord=1,
        OnEdit=2,
        BeforeSave=3,
        BeforeDelete=4,
        OnEnter=5,
        OnLeave=6,
        OnCreatingGroup = 7
    }
}

using System.Runtime.Serialization;
using System;
namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum ExternalModuleEvent
    {
        /// <summary>
        /// These are the hook points where an external module runs. AfterDelete was given 9 instead
        /// of sitting next to BeforeDelete, so existing values keep their meaning.
        /// </summary>
        BeforeLoad = 1,
        AfterLoad = 2,
        BeforeSave = 3,
        AfterSave = 4,
        BeforeDelete = 5,
        BeforeClose = 6,
        OnButton = 7,
        OnTabAdd = 8,
        AfterDelete = 9
    }
}

/*
 * Lists field triggers for an external module: None 0, OnEnter 1, OnLeave 2, or one of the
 * function keys.
 */
using System.Runtime.Serialization;
using System;
namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum ExternalModuleOnFeild
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        OnEnter = 1,
        [EnumMember]
        OnLeave = 2,
        /// <summary>
        /// Function keys run from F1 = 3 to F12 = 14, so Fn has the value n + 2; for example, F5 is
        /// 7 and F10 is 12.
        /// </summary>
        [EnumMember]
        F1 = 3,
        [EnumMember]
        F2 = 4,
        [EnumMember]
        F3 = 5,
        [EnumMember]
        F4 = 6,
        [EnumMember]
        F5 = 7,
        [EnumMember]
        F6 = 8,
        [EnumMember]
        F7 = 9,
        [EnumMember]
        F8 = 10,
        [EnumMember]
        F9 = 11,
        [EnumMember]
        F10 = 12,
        [EnumMember]
        F11 = 13,
        [EnumMember]
        F12 = 14
    }
}

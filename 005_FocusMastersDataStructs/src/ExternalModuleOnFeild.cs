using System.Runtime.Serialization;
using System;
namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum ExternalModuleOnFeild
    {
        /// <summary>
        /// The function keys F1 to F12 map to 3 to 14, which means key number plus 2.
        /// </summary>
        None = 0,
        OnEnter = 1,
        OnLeave = 2,
        F1 = 3,
        F2 = 4,
        F3 = 5,
        F4 = 6,
        F5 = 7,
        F6 = 8,
        F7 = 9,
        F8 = 10,
        F9 = 11,
        F10 = 12,
        F11 = 13,
        F12 = 14
    }
}

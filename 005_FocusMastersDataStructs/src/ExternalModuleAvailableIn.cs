/*
 * Both is 3, numerically AvailbleInToolBar | AvailbleOnScreen (1 | 2), although the enum has no
 * [Flags] attribute.
 */
using System.Runtime.Serialization;
using System;
namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum ExternalModuleAvailableIn
    {
        [EnumMember]
        AvailbleInToolBar=1,
        [EnumMember]
        AvailbleOnScreen=2,
        [EnumMember]
        Both=3
    }
}

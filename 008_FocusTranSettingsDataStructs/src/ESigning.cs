/*
 * The explicit values 1 and 2 leave 0, the type's default, unnamed.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    [DataContract]
    [Serializable]
    public enum ESigning
    {
        [EnumMember]
        URL = 1,
        [EnumMember]
        AuthCode = 2
    }
}

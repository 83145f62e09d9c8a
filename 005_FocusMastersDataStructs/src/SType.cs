/*
 * Lists identifier kinds, Name, Code, Alias and Id, numbered 0–3, each with a matching
 * Description; Name is the default value.
 */
using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum SType
    {
        [EnumMember]
        [System.ComponentModel.Description("Name")]
        Name=0,
        [EnumMember]
        [System.ComponentModel.Description("Code")]
        Code=1,
        [EnumMember]
        [System.ComponentModel.Description("Alias")]
        Alias = 2,
        [EnumMember]
        [System.ComponentModel.Description("Id")]
        Id = 3
    }
}

/*
 * Lists rule value kinds: None 0, Value 1, Field 2 and Formula 3, with None as the default.
 */
using System.Runtime.Serialization;
using System;
namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum RuleValueType
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Value = 1,
        [EnumMember]
        Field = 2,
        [EnumMember]
        Formula = 3
    }

}

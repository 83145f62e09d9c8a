/*
 * Numbers two web method names from 1, so the default value 0 has no member.
 */
namespace Focus.Masters.DataStructs
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public enum WebMetthodName
    {
        [EnumMember]
        GetMasterCustomizationDtls =1,
        [EnumMember]
        GetMastersList=2
    }
}

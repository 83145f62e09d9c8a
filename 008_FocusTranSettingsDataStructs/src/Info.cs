/*
 * Names twelve identifier entries as an enum with implicit values, from CExciseNo at 0 to TINNo at
 * 11, each marked EnumMember so data-contract serialization writes the member name.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    [DataContract]
    [Serializable]
    public enum Info
    {
        [EnumMember]
        CExciseNo,

        [EnumMember]
        CSTNo,

        [EnumMember]
        DICRegistrationNo,

        [EnumMember]
        ESICNo,

        [EnumMember]
        FactoryRegistrationNo,

        [EnumMember]
        FPFNo,

        [EnumMember]
        PFNo,

        [EnumMember]
        PollutionControlRegistrationNo,

        [EnumMember]
        ServiceTaxNo,

        [EnumMember]
        STNo,

        [EnumMember]
        TANNo,

        [EnumMember]
        TINNo
  }
}

/*
 * Packs location flags into the top byte of an int and a field id into its low 24 bits; the two
 * mask members split such a value.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract]
    public enum VTFIELDFLAG
    {
        [EnumMember]
        DEFAULT=0,
        [EnumMember]
        LAY_BODY=0x01000000,
        [EnumMember]
        LAY_HDR=0x04000000,
        [EnumMember]
        SCR_BODY=0x02000000,
        [EnumMember]
        SCR_FTR = 0x08000000,
        [EnumMember]
        MASTER_HDR = 0x10000000,
        [EnumMember]
        MASTER_BODY = 0x20000000,
        [EnumMember]
        OVERALL_VAR = 0x40000000,
        /// <summary>
        /// TOFLDFLAG is the OR of the seven flag bits, 0x01 to 0x40, in the top byte. For example,
        /// 0x02000005 &amp; TOFLDFLAG gives SCR_BODY and 0x02000005 &amp; TOFLDID gives 5.
        /// </summary>
        [EnumMember]
        TOFLDFLAG = 0x7F000000,
        [EnumMember]
        TOFLDID = 0x00ffffff,
        [EnumMember]
        DR_ACC=1001,
        [EnumMember]
        CR_ACC=2001
    }
}

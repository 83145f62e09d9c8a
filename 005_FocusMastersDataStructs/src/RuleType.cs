/*
 * Lists rule levels, numbered 0–3 and then 8–9.
 */
using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum RuleType
    {
        [EnumMember]
        MasterLevel=0,
        [EnumMember]
        ViewLevel = 1,
        [EnumMember]
        FieldLevel = 2,
        [EnumMember]
        ViewFieldLevel = 3,
        /// <summary>
        /// Values 4 to 7 have no member, and the two other-master levels start at 8.
        /// </summary>
        [EnumMember]
        OtherMasterLevel = 8,
        [EnumMember]
        OtherMasterFieldLevel =9
    }
}

using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum RuleType
    {
        /// <summary>
        /// Values 4 to 7 are unused. The OtherMaster levels start at 8.
        /// </summary>
        MasterLevel=0,
        ViewLevel = 1,
        FieldLevel = 2,
        ViewFieldLevel = 3,
        OtherMasterLevel = 8,
        OtherMasterFieldLevel =9
    }
}

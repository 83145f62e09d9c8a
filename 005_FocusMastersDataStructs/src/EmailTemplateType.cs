using System.Runtime.Serialization;
using System;
namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum EmailTemplateType
    {
        /// <summary>
        /// The numeric values start at 0, so a default zero means PreviousLevelUser.
        /// </summary>
        PreviousLevelUser = 0,
        AllPreviousLevelUser = 1,
        FirstLevelUser = 2,
        Owner = 3,
        NextLevelSuperior = 4,
        DepartmentHead = 5,
    }
}

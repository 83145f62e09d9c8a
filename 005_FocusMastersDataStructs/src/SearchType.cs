using System.Runtime.Serialization;
using System;
namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// This structure is used to represent the type of search
    /// </summary>
    [Serializable]
    [DataContract]
    public enum SearchType
    {
        /// <summary>
        /// These are record navigation directions, starting at 1. A value of 0 matches no member.
        /// </summary>
        [EnumMember]
        First = 1,
        [EnumMember]
        Previous = 2,
        [EnumMember]
        Next = 3,
        [EnumMember]
        Last = 4
    }
}

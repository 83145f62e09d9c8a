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
        First = 1,
        Previous = 2,
        Next = 3,
        Last = 4
    }
}

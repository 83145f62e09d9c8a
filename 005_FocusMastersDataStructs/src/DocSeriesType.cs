using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// These are the kinds of segment a document number series can be built from. Invalid is -1 so
    /// that zero is never a valid segment kind.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum DocSeriesType
    {
        /// <summary>
        /// Invalid value indicator
        /// </summary>
        [EnumMember]
        Invalid = -1,

        /// <summary>
        /// As per value in specified field
        /// </summary>
        [EnumMember]
        Field = 1,

        /// <summary>
        /// As per logged in user Id
        /// </summary>
        [EnumMember]
        Login = 2,

        /// <summary>
        /// Char text entry. User can enter his/her character value as per mask
        /// </summary>
        [EnumMember]
        CharInput = 3,

        /// <summary>
        /// Curre ndate
        /// </summary>
        [EnumMember]
        Date = 4,

        /// <summary>
        /// Sequene for no 0,1,2 ...
        /// </summary>
        [EnumMember]
        Increment = 5,

        /// <summary>
        /// Sequence for no 99,98,97.....
        /// </summary>
        [EnumMember]
        Decrement = 6,

        /// <summary>
        /// Per the current user's input
        /// </summary>
        [EnumMember]
        UserInput = 7,


    }
}

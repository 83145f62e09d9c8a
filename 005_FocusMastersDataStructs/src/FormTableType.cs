using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// This enum must contain all form types
    /// </summary>
    [Serializable]
    [DataContract]
    public enum FormTableType : short
    {
        /// <summary>
        /// The underlying type is short, so stored values must fit in 16 bits.
        /// </summary>
        [EnumMember]
        Header = 0,
        [EnumMember]
        Body = 1,
        [EnumMember]
        Footer = 2
    }
}

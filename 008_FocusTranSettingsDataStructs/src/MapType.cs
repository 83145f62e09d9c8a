using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    /// <summary>
    /// Type of the map
    /// </summary>
    [Serializable]
    [DataContract]
    public enum MapType : byte
    {
        /// <summary>
        /// The map type setting maps to the "None" transaction setting key.
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// The map type setting maps to the "Map" transaction setting key.
        /// </summary>
        [EnumMember]
        Map = 1,

        /// <summary>
        /// The map type setting maps to the "Formula" transaction setting key.
        /// </summary>
        [EnumMember]
        Formula = 2,

        /// <summary>
        /// The map type setting maps to the "Value" transaction setting key.
        /// </summary>
        [EnumMember]
        Value = 3,

    }
}

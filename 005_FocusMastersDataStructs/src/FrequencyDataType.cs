/*
 * Lists frequency choices, each with a Description for display; None is -1 and has an empty
 * Description.
 */
using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum FrequencyDataType
    {
        [EnumMember]
        [System.ComponentModel.Description("")]
        None = -1,
        /// <summary>
        /// Weekly is 0, so default(FrequencyDataType) reads as Weekly rather than None.
        /// </summary>
        [EnumMember]
        [System.ComponentModel.Description("Weekly")]
        Weekly = 0,
        /// <summary>
        /// The Description spells Fort-Nightly with a hyphen, unlike the member name.
        /// </summary>
        [EnumMember]
        [System.ComponentModel.Description("Fort-Nightly")]
        Fortnightly = 1,
        [EnumMember]
        [System.ComponentModel.Description("Monthly")]
        Monthly = 2,
        [EnumMember]
        [System.ComponentModel.Description("Yearly")]
        Yearly = 3
    }
}

using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// None is -1 and carries an empty description, so Weekly can take the value 0.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum FrequencyDataType
    {
        [System.ComponentModel.Description("")]
        None = -1,
        [System.ComponentModel.Description("Weekly")]
        Weekly = 0,
        [System.ComponentModel.Description("Fort-Nightly")]
        Fortnightly = 1,
        [System.ComponentModel.Description("Monthly")]
        Monthly = 2,
        [System.ComponentModel.Description("Yearly")]
        Yearly = 3
    }
}

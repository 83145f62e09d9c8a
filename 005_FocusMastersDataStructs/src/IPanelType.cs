using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// The numbers are stored as panel kinds, so new kinds must take new values and never reuse old
    /// ones.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum IPanelType
    {
        /// <summary>
        /// Label
        /// </summary>
        [EnumMember]
        Label = 0,
        /// <summary>
        /// Data pager
        /// </summary>
        [EnumMember]
        Grid = 1,
        /// <summary>
        /// URL
        /// </summary>
        [EnumMember]
        URL = 2,
        /// <summary>
        /// Values 3, 9, 10 and 11 have no summary. The names are the only description the code
        /// gives them.
        /// </summary>
        [EnumMember]
        CreditHistory = 3,
        /// <summary>
        /// Aging Analysis
        /// </summary>
        [EnumMember]
        AgingAnalysis = 4,
        /// <summary>
        /// Statistics
        /// </summary>
        [EnumMember]
        Statictics = 5,
        /// <summary>
        /// Master Authorization
        /// </summary>
        [EnumMember]
        MasterAuthorization = 6,
        /// <summary>
        /// Transaction Authorization
        /// </summary>
        [EnumMember]
        TransactionAuthorization = 7,

        /// <summary>
        /// Image
        /// </summary>
        [EnumMember]
        Image = 8,
        [EnumMember]
        Control = 9,
        [EnumMember]
        AgingAnalysisBase = 10,

        /// <summary>
        /// AgeingAnalysisLocal and AgingAnalysisBase are different codes from AgingAnalysis, which
        /// is 4.
        /// </summary>
        [EnumMember]
        AgeingAnalysisLocal = 11
    }
}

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
        Label = 0,
        /// <summary>
        /// Data pager
        /// </summary>
        Grid = 1,
        /// <summary>
        /// URL
        /// </summary>
        URL = 2,
        /// <summary>
        /// Values 3, 9, 10 and 11 have no summary. The names are the only description the code
        /// gives them.
        /// </summary>
        CreditHistory = 3,
        /// <summary>
        /// Aging Analysis
        /// </summary>
        AgingAnalysis = 4,
        /// <summary>
        /// Statistics
        /// </summary>
        Statictics = 5,
        /// <summary>
        /// Master Authorization
        /// </summary>
        MasterAuthorization = 6,
        /// <summary>
        /// Transaction Authorization
        /// </summary>
        TransactionAuthorization = 7,

        /// <summary>
        /// Image
        /// </summary>
        Image = 8,
        Control = 9,
        AgingAnalysisBase = 10,

        /// <summary>
        /// AgeingAnalysisLocal and AgingAnalysisBase are different codes from AgingAnalysis, which
        /// is 4.
        /// </summary>
        AgeingAnalysisLocal = 11
    }
}

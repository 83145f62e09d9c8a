using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// GraphReturnData
    /// </summary>
    [Serializable]
    [DataContract]
    public class GraphReturnData
    {
        /// <summary>
        /// Graph Option For Plotting
        /// </summary>
        public GraphOptions GraphOption { get; set; }

        /// <summary>
        /// Source Data
        /// </summary>
        public Dictionary<string, double>[] SourceData { get; set; }

        /// <summary>
        /// Is Data for Analyze Report
        /// </summary>
        public bool IsAnalyzeReport { get; set; }

        /// <summary>
        /// Unique Report Key
        /// </summary>
        public string UniqueId { get; set; }
    }
}

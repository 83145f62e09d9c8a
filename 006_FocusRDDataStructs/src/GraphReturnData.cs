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
        [DataMember]
        public GraphOptions GraphOption { get; set; }

        /// <summary>
        /// Source Data
        /// </summary>
        [DataMember]
        public Dictionary<string, double>[] SourceData { get; set; }

        /// <summary>
        /// Is Data for Analyze Report
        /// </summary>
        [DataMember]
        public bool IsAnalyzeReport { get; set; }

        /// <summary>
        /// Unique Report Key
        /// </summary>
        [DataMember]
        public string UniqueId { get; set; }
    }
}

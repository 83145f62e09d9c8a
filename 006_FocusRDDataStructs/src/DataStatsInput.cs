using System;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Represents data stat input data
    /// </summary>
    [Serializable]
    public class DataStatsInput
    {
        /// <summary>
        /// Grouping options
        /// </summary>
        public DataStatGroupBy GroupByType { get; set; }

        /// <summary>
        /// Tag/Total Count Tag Id for Grouping
        /// </summary>
        public int GroupByTag { get; set; }

        /// <summary>
        /// User Id
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Language Id
        /// </summary>
        public int LanguageId { get; set; }

        /// <summary>
        /// Tag and Filters
        /// </summary>
        public IdValuePair[] TagFilters { get; set; }
    }
}

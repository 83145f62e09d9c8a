using System;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Data Stats Data
    /// </summary>
    [Serializable]
    public class DataStatsData
    {
        /// <summary>
        /// Voucher Type
        /// </summary>
        public int VoucherType { get; set; }

        /// <summary>
        /// Voucher Name
        /// </summary>
        public string VoucherName { get; set; }

        /// <summary>
        /// Total Count Tag Id
        /// </summary>
        public int TagId { get; set; }

        /// <summary>
        /// Tag Name
        /// </summary>
        public string TagName { get; set; }

        /// <summary>
        /// Total Voucher Count
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// Tag Group
        /// </summary>
        public ReportRowHeader TagGroup { get; set; }
    }
}

using System;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Print Layout Input
    /// </summary>
    [Serializable]
    public class PrintLayoutInput
    {
        /// <summary>
        /// Layout Id
        /// </summary>
        public int LayoutId { get; set; }

        /// <summary>
        /// Voucher Type
        /// </summary>
        public int VoucherType { get; set; }

        /// <summary>
        /// Voucher No
        /// </summary>
        public string VoucherNo { get; set; }

        /// <summary>
        /// Transaction Id
        /// </summary>
        public long TransactionId { get; set; }

        /// <summary>
        /// Document Set Id
        /// </summary>
        public int DocumentSetId { get; set; }

        /// <summary>
        /// Attach sub Voucher
        /// </summary>
        public bool IsAttachDocument { get; set; }

        /// <summary>
        /// To Print Company Logo
        /// </summary>
        public byte[] CompanyLogo { get; set; }
    }
}

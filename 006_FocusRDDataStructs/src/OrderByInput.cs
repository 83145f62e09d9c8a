using System;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// OrderByInput
    /// </summary>
    [Serializable]
    public class OrderByInput
    {
        /// <summary>
        ///  HeaderId
        /// </summary>
        public int HeaderId { get; set; }

        /// <summary>
        /// VoucherType
        /// </summary>
        public int VoucherType { get; set; }

        /// <summary>
        /// IsToMasterIIDST
        /// </summary>
        public bool IsToMasterIIDST { get; set; }

        /// <summary>
        /// FieldId
        /// </summary>
        public IdValuePair[] FieldId { get; set; }
    }
}

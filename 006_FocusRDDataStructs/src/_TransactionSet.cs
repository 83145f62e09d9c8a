using System;
using System.Runtime.Serialization;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// To store the data to process the transaction set
    /// </summary>
    [Serializable]
    [DataContract]
    public class _TransactionSet
    {
        /// <summary>
        /// Transaction Id
        /// </summary>
        [DataMember]
        public int TransactionId { get; set; }

        /// <summary>
        /// Type of the Set
        /// </summary>
        [DataMember]
        public TransactionSetType TransactionSetId { get; set; }

        /// <summary>
        /// Voucher Type
        /// </summary>
        [DataMember]
        public int VoucherType { get; set; }

        /// <summary>
        /// Filter Group Id
        /// </summary>
        [DataMember]
        public int FilterGroupId { get; set; }

        /// <summary>
        /// BRS Option
        /// </summary>
        [DataMember]
        public short BRS { get; set; }
        
        /// <summary>
        /// Document Option
        /// </summary>
        [DataMember]
        public int DocumentOption { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public _TransactionSet()
        {
        }
    }
}

/*
 * Data-contract record for a customer login account; only members marked DataMember travel with
 * the contract, so IsPasswordgenerated, CompanyName, SOVoucherType and LoginUserId are left out of
 * that form.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class CustomerDetail
    {
        [DataMember]
        public bool Select { get; set; }

        [DataMember]
        public Int32 CustomerId { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// Explicit backing field defaulting to false; because the class is [Serializable],
        /// field-based serialization still keeps it even though its property has no DataMember.
        /// </summary>
        private bool m_IsPasswordgenerated = false;
        public bool IsPasswordgenerated
        {
            get { return m_IsPasswordgenerated; }
            set { m_IsPasswordgenerated = value; }
        }

        [DataMember]
        public Byte AccountType { get; set; }

        [DataMember]
        public string CustomerCode { get; set; }

        public string CompanyName { get; set; }

        public int SOVoucherType { get; set; }
        public int LoginUserId { get; set; }
    }
}

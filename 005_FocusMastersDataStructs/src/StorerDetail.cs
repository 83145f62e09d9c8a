/*
 * Data-contract record for a storer login account, shaped like CustomerDetail without
 * SOVoucherType and LoginUserId; IsPasswordgenerated and CompanyName have no DataMember, so
 * data-contract serialization drops them.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class StorerDetail
    {
        [DataMember]
        public bool Select { get; set; }

        [DataMember]
        public Int32 StorerId { get; set; }

        [DataMember]
        public string StorerName { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string Password { get; set; }

        private bool m_IsPasswordgenerated = false;
        public bool IsPasswordgenerated
        {
            get { return m_IsPasswordgenerated; }
            set { m_IsPasswordgenerated = value; }
        }

        [DataMember]
        public Byte AccountType { get; set; }

        [DataMember]
        public string StorerCode { get; set; }

        public string CompanyName { get; set; }
    }
}

/*
 * Serializable settings for sending a transaction to another company: four enabling flags, a
 * voucher type, delivery by email or FTP, a target company id and an array of export field ids.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    [Serializable]
    [DataContract]
    public class VWIntraCompany
    {
        /// <summary>
        /// Sets the four IntraCompany flags to false, which equals their default;
        /// DataContractSerializer does not run this constructor on deserialization, so members
        /// missing from the payload keep their type defaults.
        /// </summary>
        public VWIntraCompany()
        {
            this.IntraCompanyAutoUpdate = false;
            this.IntraCompanyEmail = false;
            this.IntraCompanyTransaction = false;
            this.IntraCompanySave = false;
        }
        #region Public Properties
        [DataMember]
        public bool IntraCompanyTransaction { get; set; }
        [DataMember]
        public bool IntraCompanyEmail { get; set; }
        [DataMember]
        public bool IntraCompanyAutoUpdate { get; set; }
        [DataMember]
        public bool IntraCompanySave { get; set; }
        [DataMember]
        public int VoucherType { get; set; }
        [DataMember]
        public bool Confirm { get; set; }
        [DataMember]
        public bool SendTransaction { get; set; }
        [DataMember]
        public int SendType { get; set; }
        [DataMember]
        public string EmailId { get; set; }
        [DataMember]
        public string FtpAddress { get; set; }
        [DataMember]
        public string FtpUserName { get; set; }
        [DataMember]
        public string FtpPassword { get; set; }
        [DataMember]
        public int UniqueId { get; set; }
        [DataMember]
        public int TargetCompanyId { get; set; }
        /// <summary>
        /// Null until assigned, since the constructor does not allocate it.
        /// </summary>
        [DataMember]
        public int[] ArrVoucherExportFields { get; set; }
        #endregion

    }
}

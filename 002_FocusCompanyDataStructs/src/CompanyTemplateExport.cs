using System;
using System.Runtime.Serialization;

namespace Focus.Company.DataStructs
{
    /// <summary>
    /// Company struct to export the template
    /// </summary>
    [Serializable]
    [DataContract]
    public class CompanyTemplateExport
    {
        /// <summary>
        /// One chunk of the exported file; OffSet gives where the chunk starts and fileSize gives
        /// the total length.
        /// </summary>
        [DataMember]
        public byte[] Buffer { get; set; }

        /// <summary>
        /// With 4096-byte chunks, the third chunk starts at offset 8192.
        /// </summary>
        [DataMember]
        public long OffSet { get; set; }

        [DataMember]
        public long fileSize { get; set; }

        /// <summary>
        /// A DateTime member, so Kind and time zone handling depend on the serializer on each side.
        /// </summary>
        [DataMember]
        public DateTime FileCreattionTime { get; set; }
    }

    /// <summary>
    /// This data contract will hold the export setting info.
    /// </summary>
    [DataContract]
    [Serializable]
    public class CompanyExpSetting
    {
        [DataMember]
        public String OldCompanyCode { get; set; }

        /// <summary>
        /// This will hold the export master type master ids as csv
        /// seperated by ','
        /// </summary>
        [DataMember]
        public string MasterIds { get; set; }

        [DataMember]
        public bool PriceBook { get; set; }

        [DataMember]
        public bool UnitConversion { get; set; }

        [DataMember]
        public bool PaymentTerms { get; set; }

        [DataMember]
        public bool ExchangeRate { get; set; }

        [DataMember]
        public bool WorkFlow { get; set; }

        [DataMember]
        public bool FinanceTerms { get; set; }

        [DataMember]
        public bool ReminderTerms { get; set; }

        [DataMember]
        public bool Calender { get; set; }

        [DataMember]
        public bool Schemes { get; set; }

        [DataMember]
        public bool Authorization { get; set; }

        /// <summary>
        /// Unlike the other flags, this one asks for data to be removed rather than included.
        /// </summary>
        [DataMember]
        public bool DeleteCustomerData { get; set; }

        [DataMember]
        public bool Dashbaord { get; set; }
    }

}

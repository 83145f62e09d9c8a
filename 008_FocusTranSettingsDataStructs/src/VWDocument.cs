/*
 * Describes the document section of a voucher's settings: its names, base document, menu group,
 * alternate language, a WorkFlowVoucher number, three dependency and filter groups for account,
 * second account and product, and an array of voucher masters. It is serialized through data
 * contracts, and its constructor sets the only non-zero default.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    [Serializable]
    [DataContract]
    public class VWDocument
    {
        #region DataMembers

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Alias { get; set; }

        [DataMember]
        public string BaseDoc { get; set; }

        [DataMember]
        public int MenuGroupId { get; set; }

        [DataMember]
        public int AltLanguageId { get; set; }

        [DataMember]
        public int WorkFlowVoucher { get; set; }

        [DataMember]
        public Focus.Common.DataStructs.IdNamePair[] AccountDepandencyMaster { get; set; }

        [DataMember]
        public int AccountFilterMaster { get; set; }

        [DataMember]
        public string AccountFilterField { get; set; }

        [DataMember]
        public Focus.Common.DataStructs.IdNamePair[] Account2DepandencyMaster { get; set; }

        [DataMember]
        public int Account2FilterMaster { get; set; }

        [DataMember]
        public string Account2FilterField { get; set; }

        [DataMember]
        public Focus.Common.DataStructs.IdNamePair[] ProductDepandencyMaster { get; set; }

        [DataMember]
        public int ProductFilterMaster { get; set; }

        [DataMember]
        public string ProductFilterField { get; set; }

        [DataMember]
        public VWVoucherMasters[] VoucherMasters { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// DataContractSerializer creates instances without running constructors, so
        /// WorkFlowVoucher is -1 only for objects built with new; a deserialized payload that omits
        /// it leaves 0.
        /// </summary>
        public VWDocument()
        {
            MenuGroupId = 0;
            WorkFlowVoucher = -1;
        }

        #endregion
    }
}

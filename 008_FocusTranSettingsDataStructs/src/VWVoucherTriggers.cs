/*
 * Defines a voucher trigger, its field mappings and a filter row, all as data-contract classes. A
 * trigger nests its mappings in ArrFldMap and its conditions in AdvanceFilterQuery. Each mapping
 * also carries its own iTriggerId, and the filter class is a separate sequenced row holding an
 * iTriggerId too. Several trigger properties lack DataMember and are dropped by data-contract
 * serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    /// <summary>
    /// Holds a field id in the new document, a field id in the current document, a MapType and a
    /// string value; nothing here checks that the ids exist or that the mapping's iTriggerId
    /// matches the trigger that contains it.
    /// </summary>
    [Serializable]
    [DataContract]
    public class VWVoucherTriggersFldMap
    {
        #region DataMembers

        [DataMember]
        public int iTriggerId { get; set; }

        [DataMember]
        public int iNewDocFieldId { get; set; }

        [DataMember]
        public int iCurrDocFieldId { get; set; }

        [DataMember]
        public MapType MapType { get; set; }

        [DataMember]
        public string sValue { get; set; }

        #endregion
    }

    [Serializable]
    [DataContract]
    public class VWVoucherTriggers
    {
        #region DataMembers

        [DataMember]
        public int iTriggerId { get; set; }

        [DataMember]
        public int iVoucherType { get; set; }

        [DataMember]
        public string sTrigger { get; set; }

        [DataMember]
        public byte iAction { get; set; }

        [DataMember]
        public int iSendTo { get; set; }

        [DataMember]
        public int iNewDoc { get; set; }

        [DataMember]
        public int iEmailTemplate { get; set; }

        [DataMember]
        public int iSmsTemplate { get; set; }

        [DataMember]
        public int iAlertTemplate { get; set; }

        [DataMember]
        public VWVoucherTriggersFldMap[] ArrFldMap { get; set; }

        [DataMember]
        public Focus.Common.DataStructs.AdvanceFilterQuery[] AdvanceFilterQuery { get; set; }

        [DataMember]
        public int iSendToType { get; set; }

        [DataMember]
        public int[] SendToUsers { get; set; }

        [DataMember]
        public TriggersFireOn TriggerOn { get; set; }

        /// <summary>
        /// bSmsConfirm, PhoneNoFieldId, bSmsOnEdit and SendToAuthorizationLevel have no DataMember,
        /// so DataContractSerializer omits them and they come back as false or 0.
        /// </summary>
        public bool bSmsConfirm { get; set; }

        public int PhoneNoFieldId { get; set; }

        public bool bSmsOnEdit { get; set; }

        [DataMember]
        public int[] SendToRoles { get; set; }

        public int SendToAuthorizationLevel { get; set; }

        [DataMember]
        public string sAlertDateFormula { get; set; }

        [DataMember]
        public bool bLineWiseChecking { get; set; }

        [DataMember]
        public bool bConsolidate { get; set; }

        #endregion

        #region Constructor

        public VWVoucherTriggers()
        {
            // The chained assignment sets all three template ids to -1, but only for objects built
            // with new; deserialized instances skip the constructor and keep 0 for any template id
            // missing from the payload.
            iEmailTemplate = iSmsTemplate = iAlertTemplate = -1;
        }

        #endregion

    }

    [Serializable]
    [DataContract]
    public class VWVoucherTriggersFilter
    {
        #region DataMembers
        [DataMember]
        public int iTriggerId { get; set; }

        /// <summary>
        /// iSeq, iConjuction, iOperator and iCompareWith are bytes, so each holds 0 through 255.
        /// </summary>
        [DataMember]
        public byte iSeq { get; set; }

        [DataMember]
        public byte iConjuction { get; set; }

        [DataMember]
        public int iField { get; set; }

        [DataMember]
        public byte iOperator { get; set; }

        [DataMember]
        public byte iCompareWith { get; set; }

        [DataMember]
        public string sValue { get; set; }

        #endregion
    }
}

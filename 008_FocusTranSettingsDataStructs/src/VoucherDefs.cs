/*
 * Supplies small data-contract types used around voucher settings. They cover a field descriptor,
 * per-type export options, an export bundle of settings, views and view rules, per-type view
 * lists, report links, scheme discount settings, an audit log entry, and the input for picking a
 * layout from a master. None has a constructor, so numbers start at 0, booleans at false and
 * references at null.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    [Serializable]
    [DataContract]
    public class VoucherField
    {
        #region DataMembers

        [DataMember]
        public int FieldId { get; set; }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public short Sequence { get; set; }

        /// <summary>
        /// Tag is typed object, so DataContractSerializer must know the runtime type stored here,
        /// either as a primitive or as a declared known type, or serialization throws.
        /// </summary>
        [DataMember]
        public object Tag { get; set; }

        [DataMember]
        public Focus.Common.DataStructs.MasterDataType DataType { get; set; }

        #endregion
    }

    [Serializable]
    [DataContract]
    public class ExportVoucherSettings
    {
        #region DataMembers

        [DataMember]
        public int VoucherType { get; set; }

        [DataMember]
        public bool IsDocuments { get; set; }

        [DataMember]
        public bool IsView { get; set; }

        #endregion
    }

    [Serializable]
    [DataContract]
    public class ExportVoucherWizard
    {
        #region DataMembers

        /// <summary>
        /// Settings, views and view rules travel as separate arrays in one bundle; nothing here
        /// ties an entry in one array to the matching voucher type in another.
        /// </summary>
        [DataMember]
        public VWVoucherSettings[] ArrVoucherSettings { get; set; }

        [DataMember]
        public VoucherViews[] ArrVoucherViews { get; set; }

        [DataMember]
        public Focus.Masters.DataStructs.Rules[] ArrViewRules { get; set; }

        #endregion
    }

    [Serializable]
    [DataContract]
    public class VoucherViews
    {
        #region DataMembers

        [DataMember]
        public VWViews[] ArrViews { get; set; }

        [DataMember]
        public int VoucherType { get; set; }
        #endregion
    }

    [Serializable]
    [DataContract]
    public class VoucherReport
    {
        #region DataMembers

        [DataMember]
        public int iMasterId { get; set; }

        [DataMember]
        public int iFieldId { get; set; }

        [DataMember]
        public int iReportId { get; set; }

        [DataMember]
        public int iFilter1 { get; set; }

        [DataMember]
        public int iFilter2 { get; set; }

        #endregion
    }

    [Serializable]
    [DataContract]
    public class VoucherScheme
    {
        #region DataMembers
        [DataMember]
        public bool bEnableScheme { get; set; }

        [DataMember]
        public int iDiscountField { get; set; }

        [DataMember]
        public int iAmountDiscountField { get; set; }

        [DataMember]
        public int iBillDiscountPer { get; set; }

        [DataMember]
        public int iBillDiscountAmount { get; set; }
        #endregion
    }

    [Serializable]
    [DataContract]
    public class SettingAuditLog
    {
        #region DataMembers

        [DataMember]
        public int SessionId { get; set; }

        [DataMember]
        public Focus.Common.DataStructs.ActionType ActionType { get; set; }

        [DataMember]
        public int VoucherType { get; set; }

        /// <summary>
        /// ModifiedDate and ModifiedTime are plain ints rather than DateTime, so no date checking
        /// or time zone applies to them here.
        /// </summary>
        [DataMember]
        public int ModifiedDate { get; set; }

        [DataMember]
        public int ModifiedTime { get; set; }

        #endregion
    }

    [Serializable]
    [DataContract]
    public class LayoutFromMasterInput
    {
        #region DataMembers

        [DataMember]
        public int VoucherType { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Only VoucherType has DataMember; MasterTypeId, MasterValue, DefaultLayoutId, UserId and
        /// PickLayoutFrom are dropped by data-contract serialization and arrive as 0.
        /// </summary>
        public int MasterTypeId { get; set; }
        public int MasterValue { get; set; }
        public int DefaultLayoutId { get; set; }
        public int UserId { get; set; }
        public int PickLayoutFrom { get; set; }

        #endregion
    }
}

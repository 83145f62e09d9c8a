#region References
using ObdeLix.Infrastructure;
using System;
#endregion

namespace ObdeLix.DS 
{
	/// <summary>
	/// Serializable so that instances can be stored or copied through binary or session
	/// serialization. Every field type added here must also be serializable.
	/// </summary>
	[Serializable]
    public class FieldInfoDS : EntityBase
    {
        #region Constructor
        public FieldInfoDS()
        { }

        /// <summary>
        /// The parameter order is not the property order. iMinSize comes after
        /// iExternalDisplayMemberId, and sApiField comes last. Callers pass values by position, so
        /// reordering or inserting parameters silently shifts values into the wrong properties.
        /// </summary>
        public FieldInfoDS(int iFieldId, int iTableId, string sFieldName, int iMaxSize, string sDefaultValue, int iDisplayControlType, bool bDefault, long dMinimumValue, long dMaximumValue, int iLinkMasterId, string sToolTip, string sBannerText, string sRegularExpression, string sErrorMessage, string sExternalTableName, string sExternalValueMember, string sExternalDisplayMember, string sMandatoryFields, string sVariableName, int iFieldOrder, bool bHidden, bool bReadOnly, bool bMandatory, bool bInformationField, bool bCopyfromParent, bool bHiddenInGroup, bool bMandatoryInGroup, bool bSpellCheck, bool bAuditTrial, bool bNotAvailableForReports, bool bMergeField, bool bMassUpdate, bool bIncludeInQuickCreate, bool bCannotBeExported, bool bCannotBeImported, int iBehaviour, int iScrollBar, bool bRuleAttached, int iIntervalValue, bool bInternalStdField, int iGroupId, int iTagType, bool bReportableField, int iDisplayType, string sDisplayType, int iExternalDisplayMemberId, int iMinSize,string sFieldsList, string sApiField)
        {
            this.iFieldId = iFieldId;
            this.iTableId = iTableId;
            this.sFieldName = sFieldName;
            this.iMaxSize = iMaxSize;
            // Set straight after iMaxSize, although it is the second-to-last parameter.
            this.iMinSize = iMinSize;
            this.sDefaultValue = sDefaultValue;
            this.iDisplayControlType = iDisplayControlType;
            this.bDefault = bDefault;
            // The minimum and maximum bounds are long, despite the d prefix, so fractional limits
            // are truncated before they reach here.
            this.dMinimumValue = dMinimumValue;
            this.dMaximumValue = dMaximumValue;
            this.iLinkMasterId = iLinkMasterId;
            this.sToolTip = sToolTip;
            this.sBannerText = sBannerText;
            this.sRegularExpression = sRegularExpression;
            this.sErrorMessage = sErrorMessage;
            this.sExternalTableName = sExternalTableName;
            this.sExternalValueMember = sExternalValueMember;
            this.sExternalDisplayMember = sExternalDisplayMember;
            this.sMandatoryFields = sMandatoryFields;
            this.sVariableName = sVariableName;
            this.iFieldOrder = iFieldOrder;
            this.bHidden = bHidden;
            this.bReadOnly = bReadOnly;
            this.bMandatory = bMandatory;
            this.bInformationField = bInformationField;
            this.bCopyfromParent = bCopyfromParent;
            this.bHiddenInGroup = bHiddenInGroup;
            this.bMandatoryInGroup = bMandatoryInGroup;
            this.bSpellCheck = bSpellCheck;
            this.bAuditTrial = bAuditTrial;
            this.bNotAvailableForReports = bNotAvailableForReports;
            this.bMergeField = bMergeField;
            this.bMassUpdate = bMassUpdate;
            this.bIncludeInQuickCreate = bIncludeInQuickCreate;
            this.bCannotBeExported = bCannotBeExported;
            this.bCannotBeImported = bCannotBeImported;
            this.iBehaviour = iBehaviour;
            this.iScrollBar = iScrollBar;
            this.bRuleAttached = bRuleAttached;
            this.iIntervalValue = iIntervalValue;
            this.bInternalStdField = bInternalStdField;
            this.iGroupId = iGroupId;
            this.iTagType = iTagType;
            this.bReportableField = bReportableField;
            this.iDisplayType = iDisplayType;
            this.sDisplayType = sDisplayType;
            this.iExternalDisplayMemberId = iExternalDisplayMemberId;
            this.sFieldsList = sFieldsList;
            this.spinMinimumValue = spinMinimumValue;
            this.spinMaximumValue =  spinMaximumValue;
            this.MinimumValue = MinimumValue;
            this.MaximumValue = MaximumValue;
            this.iTableType = iTableType;
            this.sApiField = sApiField;
        }

        #endregion

        #region Properties

        public int iTableType { get; set; }
        public long MinimumValue { get; set; }
        public long MaximumValue { get; set; }
        public long spinMaximumValue { get; set; }
        public long spinMinimumValue { get; set; }
        public string sFieldsList { get; set; }

        /// <summary>
        /// Gets and sets the A_FIELD_ID column value
        /// </summary>
        public int iFieldId
        {
            // The value lives in the public field _iFieldId, so writing either the property or the
            // field changes the same value.
            get { return _iFieldId; }
            set { _iFieldId = value; }
        }

        /// <summary>
        /// ID and iParentFieldId are plain public fields, not properties. They are not set by
        /// either constructor and start at 0.
        /// </summary>
        public int ID;
        public int iParentFieldId;
        public int _iFieldId;

        /// <summary>
        /// Set by the constructor from its second-to-last integer parameter.
        /// </summary>
        public int iExternalDisplayMemberId { get; set; }

        /// <summary>
        /// Gets and sets the A_TABLE_ID column value
        /// </summary>
        public int iTableId { get; set; }

        /// <summary>
        /// Gets and sets the A_FIELD_NAME column value
        /// </summary>
        public string sFieldName { get; set; }

        /// <summary>
        /// Gets and sets the A_MAXSIZE column value
        /// </summary>
        public int iMaxSize { get; set; }

        /// <summary>
        /// Gets and sets the A_MINSIZE column value
        /// </summary>
        public int iMinSize { get; set; }

        /// <summary>
        /// Gets and sets the A_DEFAULT_VALUE column value
        /// </summary>
        public string sDefaultValue { get; set; }

        /// <summary>
        /// Gets and sets the A_DISPLAY_CONTROL_TYPE column value
        /// </summary>
        public int iDisplayControlType { get; set; }

        /// <summary>
        /// Not set by either constructor. It stays null until assigned.
        /// </summary>
        public string sDisplayControlType { get; set; }

        /// <summary>
        /// Gets and sets the A_DEFAULT column value
        /// </summary>
        public bool bDefault { get; set; }

        /// <summary>
        /// Gets and sets the A_MINIMUM_VALUE column value
        /// </summary>
        public long dMinimumValue { get; set; }

        /// <summary>
        /// Gets and sets the A_MAXIMUM_VALUE column value
        /// </summary>
        public long dMaximumValue { get; set; }

        /// <summary>
        /// Gets and sets the A_LINK_MASTER_ID column value
        /// </summary>
        public int iLinkMasterId { get; set; }

        /// <summary>
        /// Gets and sets the A_TOOL_TIP column value
        /// </summary>
        public string sToolTip { get; set; }

        /// <summary>
        /// Gets and sets the A_BANNER_TEXT column value
        /// </summary>
        public string sBannerText { get; set; }

        /// <summary>
        /// Gets and sets the A_REGULAR_EX column value
        /// </summary>
        public string sRegularExpression { get; set; }

        /// <summary>
        /// Gets and sets the A_ERROR_MSG column value
        /// </summary>
        public string sErrorMessage { get; set; }

        /// <summary>
        /// Gets and sets the A_EXTERNAL_TABLE_NAME column value
        /// </summary>
        public string sExternalTableName { get; set; }

        /// <summary>
        /// Gets and sets the A_EXTERNAL_VALUEMEMBER column value
        /// </summary>
        public string sExternalValueMember { get; set; }

        /// <summary>
        /// Gets and sets the A_EXTERNAL_DISPMEMBER column value
        /// </summary>
        public string sExternalDisplayMember { get; set; }

        /// <summary>
        /// Gets and sets the A_MANDATORY_FIELDS column value
        /// </summary>
        public string sMandatoryFields { get; set; }

        /// <summary>
        /// Gets and sets the A_VARIABLE_NAME column value
        /// </summary>
        public string sVariableName { get; set; }

        /// <summary>
        /// Gets and sets the A_FIELD_ORDER column value
        /// </summary>
        public int iFieldOrder { get; set; }
        
        /// <summary>
        /// Gets and sets the B_HIDDEN column value
        /// </summary>
        public bool bHidden { get; set; }

        /// <summary>
        /// Gets and sets the B_READ_ONLY column value
        /// </summary>
        public bool bReadOnly { get; set; }

        /// <summary>
        /// Gets and sets the B_MANDATORY column value
        /// </summary>
        public bool bMandatory { get; set; }

        /// <summary>
        /// Gets and sets the B_INFORMATION_FIELD column value
        /// </summary>
        public bool bInformationField { get; set; }

        /// <summary>
        /// Gets and sets the bCopyfromParent
        /// </summary>
        public bool bCopyfromParent { get; set; }

        /// <summary>
        /// Gets and sets the B_HIDDEN_IN_GROUP column value
        /// </summary>
        public bool bHiddenInGroup { get; set; }

        /// <summary>
        /// Gets and sets the B_MANDATORY_IN_GROUP column value
        /// </summary>
        public bool bMandatoryInGroup { get; set; }

        /// <summary>
        /// Gets and sets the B_SPELL_CHECK column value
        /// </summary>
        public bool bSpellCheck { get; set; }

        /// <summary>
        /// Gets and sets the bAuditTrial
        /// </summary>
        public bool bAuditTrial { get; set; }

        /// <summary>
        /// Gets and sets the B_NOT_AVAILABLE_FOREPORTS column value
        /// </summary>
        public bool bNotAvailableForReports { get; set; }

        /// <summary>
        /// Gets and sets the B_MERGE_FIELD column value
        /// </summary>
        public bool bMergeField { get; set; }

        /// <summary>
        /// Gets and sets the B_MASS_UPDATE column value
        /// </summary>
        public bool bMassUpdate { get; set; }

        /// <summary>
        /// Gets and sets the B_INCLUDE_IN_QUICK_CREATE column value
        /// </summary>
        public bool bIncludeInQuickCreate { get; set; }

        /// <summary>
        /// Gets and sets the B_CANNOT_EXPORT column value
        /// </summary>
        public bool bCannotBeExported { get; set; }

        /// <summary>
        /// Gets and sets the B_CANNOT_IMPORT column value
        /// </summary>
        public bool bCannotBeImported { get; set; }

        /// <summary>
        /// Gets and sets the A_BEHAVIOUR column value
        /// </summary>
        public int iBehaviour { get; set; }

        /// <summary>
        /// Gets and sets the A_SCROLLBAR column value
        /// </summary>
        public int iScrollBar { get; set; }

        /// <summary>
        /// Gets and sets the B_RULEATTACHED column value
        /// </summary>
        public bool bRuleAttached { get; set; }

        /// <summary>
        /// Gets and sets the A_INTERVAL_VALUE column value
        /// </summary>
        public int iIntervalValue { get; set; }

        /// <summary>
        /// Gets and sets the B_INTERNALSTDFIELD column value
        /// </summary>
        public bool bInternalStdField { get; set; }

        /// <summary>
        /// Gets and sets the A_GROUP_ID column value
        /// </summary>
        public int iGroupId { get; set; }

        /// <summary>
        /// Gets and sets the bGroupType column value
        /// </summary>
        public int bGroupType { get; set; }

        /// <summary>
        /// Gets and sets the sGroupName column value
        /// </summary>
        public string sGroupName { get; set; }
        
        /// <summary>
        /// Gets and sets the A_TAG_TYPE column value
        /// </summary>
        public int iTagType { get; set; }

        /// <summary>
        /// Gets and sets the B_REPORTABLE_FIELD column value
        /// </summary>
        public bool bReportableField { get; set; }

        /// <summary>
        /// Gets and sets the I_VERSION column value
        /// </summary>
        public int iVersion { get; set; }

        /// <summary>
        /// Gets and sets the A_DISPLAY_TYPE column value
        /// </summary>
        public int iDisplayType { get; set; }

        /// <summary>
        /// Gets and sets the S_DISPLAY_TYPE column value
        /// </summary>
        public string sDisplayType { get; set; }
        /// <summary>
        /// Gets and sets the sApiField column value
        /// </summary>
        public string sApiField { get; set; }
        #endregion
    }
}

/*
 * PageViewFieldDS describes one field placed on a page layout. It records the ids of the field,
 * layout, screen, group and module group, the field's grid row, column and spans, its caption,
 * data type and display control, its current value, the script text tied to it, and limits such as
 * a maximum size and minimum and maximum values. The long constructor fills the layout and display
 * members in one call. All other members, such as the script strings, ComboValue and
 * formRenderObjects, are set one property at a time. FieldRuleConditions is a separate set of
 * boolean flags plus two link-type integers.
 */
using ObdeLix.Infrastructure;
using System;

namespace ObdeLix.DS
{
    [Serializable()]
    public class PageViewFieldDS : EntityBase
    {

        #region Constructors
        /// <summary>
        /// The empty constructor leaves every string and object null, every int 0 and every bool
        /// false.
        /// </summary>
        public PageViewFieldDS()
        {
        }

        /// <summary>
        /// The parameter order matches neither the assignment order nor the property regions, so
        /// arguments must be matched by position. For example, iScreenId comes near the end of the
        /// list but is assigned third. bInternalStdField and bMandatory are taken as int, not bool.
        /// Members that are not parameters, such as sCellChangeJS, ComboValue, bSearchByName,
        /// iMaxSize, dMinimumValue, iVersion and formRenderObjects, stay at their defaults.
        /// </summary>
        public PageViewFieldDS(int iPageViewFieldId, int iLayoutId, int iFieldId, int iType, string sDefaultValue,
           int iDisplayOrder, int iColSpan, int iDisplayControlType, string sCaption, int iDataTypeId, bool bRuleAttached,
            int iGroupId, int iRowIndex, int iColIndex, int iRowSpan, string sFieldName, string Value, string sDisplayType,
            string sDisplayControlType, string sDataType, int iModuleGroupId, bool IsBody, string sGroupName, int iBehaviour,
            int iLinkMasterId, int iExtraFieldCounter, int iScreenId, int bInternalStdField, string sToolTip, string sBannerText,
            int iParentId, int bMandatory)
        {
            // Each parameter has the same name as its property, so the this. prefix is what sends
            // each value to the property. Without it, the parameter would be assigned to itself
            // and the property would keep its default.
            this.iPageViewFieldId = iPageViewFieldId;
            this.iLayoutId = iLayoutId;
            this.iScreenId = iScreenId;
            this.iFieldId = iFieldId;
            this.iType = iType;
            this.sDefaultValue = sDefaultValue;
            this.iDisplayOrder = iDisplayOrder;
            this.iColSpan = iColSpan;
            this.iDisplayControlType = iDisplayControlType;
            this.sCaption = sCaption;
            this.iDataTypeId = iDataTypeId;
            this.bRuleAttached = bRuleAttached;
            this.iGroupId = iGroupId;
            this.iRowIndex = iRowIndex;
            this.iColIndex = iColIndex;
            this.iRowSpan = iRowSpan;
            this.sFieldName = sFieldName;
            this.sDisplayType = sDisplayType;
            this.Value = Value;
            this.sDisplayControlType = sDisplayControlType;
            this.sDataType = sDataType;
            this.iModuleGroupId = iModuleGroupId;
            this.IsBody = IsBody;
            this.sGroupName = sGroupName;
            this.iBehaviour = iBehaviour;
            this.iLinkMasterId = iLinkMasterId;
            this.iExtraFieldCounter = iExtraFieldCounter;
            this.bInternalStdField = bInternalStdField;
            this.sBannerText = sBannerText;
            this.sToolTip = sToolTip;
            this.iParentId = iParentId;
            this.bMandatory = bMandatory;
        }

        #endregion
        #region PageViewField

        public string sCellChangeJS { get; set; }
        public string sCellChange_FixedIds { get; set; }
        public int iParentId { get; set; }
        public int bInternalStdField { get; set; }
        public int iBehaviour { get; set; }
        public string sGroupName { get; set; }
        public string sGroupCaption { get; set; }
        public int iLinkMasterId { get; set; }
        public string sExternalValueMember { get; set; }
        public string sExternalDisplayMember { get; set; }
        public string sExternalTableName { get; set; }
        public bool IsBody { get; set; }
        public string sBannerText { get; set; }
        public string sToolTip { get; set; }
        public string Value { get; set; }
        public string ComboValue { get; set; }
        public string sFieldName { get; set; }
        public int iPageViewFieldId { get; set; }
        public string sModuleGroupName { get; set; }
        public int iModuleGroupId { get; set; }
        public int iModuleType { get; set; }
        public int iLayoutId { get; set; }
        public int iScreenId { get; set; }
        #endregion
        #region PageField
        public int iFieldId { get; set; }
        public bool bSearchByName { get; set; }
        #endregion
        #region PageLayout
        public int iType { get; set; }
        public string sDisplayType { get; set; }
        public string sDefaultValue { get; set; }
        public int iDisplayOrder { get; set; }
        public int iColSpan { get; set; }
        public int iDisplayControlType { get; set; }
        public string sDisplayControlType { get; set; }
        public string sCaption { get; set; }
        public int iDataTypeId { get; set; }
        public int iPageDataType { get; set; }
        public string sDataType { get; set; }
        public bool bRuleAttached { get; set; }
        public int iGroupId { get; set; }
        public int iRowIndex { get; set; }
        public int iColIndex { get; set; }
        public int iRowSpan { get; set; }
        /// <summary>
        /// iVersion is not a constructor parameter, so an instance built with either constructor
        /// starts at version 0.
        /// </summary>
        public int iVersion { get; set; }
        public int iExtraFieldCounter { get; set; }
        public string sVariableName { get; set; }
        public string OnEnter { get; set; }
        public string OnLeave { get; set; }
        public string sRuleConditionJS { get; set; }
        #endregion
        #region PageField
        public int iAppId { get; set; }
        public int iMaxSize { get; set; }
        /// <summary>
        /// The minimum and maximum are long, so they hold whole numbers only; a fractional limit
        /// would have to be rounded before it is stored.
        /// </summary>
        public long dMinimumValue { get; set; }
        public long dMaximumValue { get; set; }
        public int bCannotBeImported { get; set; }
        public int bIsImport { get; set; }

        public int bMandatory { get; set; }
        #endregion

        #region KendoGrid

        public string InfoFieldJS { get; set; }
        public string sUniqueFldIds { get; set; }

        public bool IsInnerLoad { get; set; }

        /// <summary>
        /// Neither constructor creates this object, so it is null until a caller assigns one.
        /// </summary>
        public FormRenderObjects formRenderObjects { get; set; }

        #endregion
    }

    /// <summary>
    /// Each flag starts false and both link-type integers start at 0 until they are set.
    /// </summary>
    [Serializable()]
    public class FieldRuleConditions : EntityBase
    {
        public FieldRuleConditions()
        {
        }
        public bool bOnCreatingGroup { get; set; }
        public bool bOnLoad { get; set; }
        public bool bOnNewRecord { get; set; }
        public bool bOnEdit { get; set; }
        public bool bBeforeSave { get; set; }
        public bool bBeforeDelete { get; set; }
        public bool bOnEnter { get; set; }
        public bool bOnLeave { get; set; }
        public int iLinkTypeId { get; set; }
        public int iLinkType { get; set; }
        public bool bDoNotCheckCondition { get; set; }
    }
}

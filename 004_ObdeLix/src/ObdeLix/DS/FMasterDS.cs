/*
 * Describes a configurable master screen and its fields. FMasterDS holds the master name,
 * authorization flag, parent id, a list of field definitions and a list of grid data sources; the
 * constructor creates both lists empty. FMasterFieldInfoDS describes one field: identity and
 * caption, data type and size, display control, validation (mandatory flags, regular expression,
 * error text, value bounds), layout (order, spans, alignment, casing, colour), behaviour flags for
 * reports, export, import and audit, group membership, linked master or external table lookup,
 * scripts and rule JavaScript, revision data, and uploaded files. FMasterGridSourceDS holds
 * untyped rows per group id, and FMasterRevisions records a revision id, date and current id.
 */
namespace ObdeLix.DS
{
    using System.Collections.Generic;

    public class FMasterDS : ObdeLix.Infrastructure.EntityBase
    {
        /// <summary>
        /// Both lists start empty, so a new master can be filled without null checks.
        /// </summary>
        public FMasterDS()
        {
            lstFMasterFieldInfoDS = new List<FMasterFieldInfoDS>();
            lstFMasterGridSourceDS = new List<FMasterGridSourceDS>();
        }

        public string sMasterName { get; set; }

        public List<FMasterFieldInfoDS> lstFMasterFieldInfoDS { get; set; }

        public List<FMasterGridSourceDS> lstFMasterGridSourceDS { get; set; }

        public bool IsAuthorization { get; set; }

        public int iParentId { get; set; }
    }

    /// <summary>
    /// One grid's rows for a group; lstDataSource is List&lt;object&gt;, so row shape is not fixed
    /// here, and it is null until assigned.
    /// </summary>
    public class FMasterGridSourceDS : ObdeLix.Infrastructure.EntityBase
    {
        public int iGroupId { get; set; }

        public List<object> lstDataSource { get; set; }
    }

    /// <summary>
    /// Plain class, not an EntityBase, linking a revision id to a 64-bit date and the current
    /// record id.
    /// </summary>
    public class FMasterRevisions
    {
        public int iId { get; set; }
        public long dDate { get; set; }
        public int iCurrentId { get; set; }

    }

    public class FMasterFieldInfoDS : ObdeLix.Infrastructure.EntityBase
    {
        /// <summary>
        /// Only the uploaded-file list is created here; all other members keep their type defaults,
        /// e.g. 0 for ids and false for flags.
        /// </summary>
        public FMasterFieldInfoDS()
        {
            fileUploadListDS = new List<FileUploadDS>();
        }
        public int iFieldId { get; set; }

        public int iFieldViewId { get; set; }

        public string sFieldName { get; set; }

        public string sCaption { get; set; }

        public int iDataTypeId { get; set; }

        public int iMaxSize { get; set; }

        public string sDefaultValue { get; set; }

        public int iDisplayControlType { get; set; }

        public bool bDefault { get; set; }

        public bool bMandatory { get; set; }

        /// <summary>
        /// Id of a linked master; the three sExternal members below name a table, value column and
        /// display column for another lookup source.
        /// </summary>
        public int iLinkMasterId { get; set; }

        public string sExternalTableName { get; set; }

        public string sExternalValueMember { get; set; }

        public string sExternalDisplayMember { get; set; }

        public string sMandatoryFields { get; set; }

        public string sFilterCondition { get; set; }

        public string sVariableName { get; set; }

        public string sToolTip { get; set; }

        public string sBannerText { get; set; }

        /// <summary>
        /// Pattern and message pair, kept as plain strings and not checked by this class.
        /// </summary>
        public string sRegularExpression { get; set; }

        public string sErrorMessage { get; set; }

        public int iFieldOrder { get; set; }

        public bool bReadOnly { get; set; }

        public bool bSearchByName { get; set; }

        public bool bInformationField { get; set; }

        public bool bCopyfromParent { get; set; }

        public bool bHidden { get; set; }

        public bool bHiddenInGroup { get; set; }

        public bool bMandatoryInGroup { get; set; }

        public bool bSpellCheck { get; set; }

        public bool bAuditTrial { get; set; }

        public bool bNotAvailableForReports { get; set; }

        public bool bMergeField { get; set; }

        public bool bMassUpdate { get; set; }

        public bool bIncludeInQuickCreate { get; set; }

        public bool bCannotBeExported { get; set; }

        public bool bCannotBeImported { get; set; }

        public int iBehaviour { get; set; }

        public bool bWordWrap { get; set; }

        public int iScrollBar { get; set; }

        /// <summary>
        /// Decimal upper and lower bounds; with both at the default 0 the range is a single value
        /// unless they are set.
        /// </summary>
        public decimal dMaximumValue { get; set; }

        public decimal dMinimumValue { get; set; }

        public int iColumnSpan { get; set; }

        public int iRowSpan { get; set; }

        public int iCharacterCasing { get; set; }

        public int iTextAlign { get; set; }

        public bool biFont { get; set; }

        public string sBackColor { get; set; }

        public int iIntervalValue { get; set; }

        /// <summary>
        /// Four flags: whether an external module or a rule is attached to the field, and the same
        /// two for its view field.
        /// </summary>
        public bool bExternalModuleAttachedOnField { get; set; }

        public bool bRuleAttachedOnField { get; set; }

        public bool bExternalModuleAttachedOnViewField { get; set; }

        public bool bRuleAttachedOnViewField { get; set; }

        /// <summary>
        /// Group id, name and a boolean group type place the field within a group.
        /// </summary>
        public int iGroupId { get; set; }

        public string sGroupName { get; set; }

        public bool bGroupType { get; set; }

        public int iTransId { get; set; }

        public int iMasterType { get; set; }

        public string sTableName { get; set; }

        public string sValue { get; set; }

        public string sFieldScript { get; set; }

        public string sComboOnFocus { get; set; }

        public bool bAllowRevision { get; set; }

        public int iRevisionId { get; set; }

        /// <summary>
        /// Rule condition kept as JavaScript source text.
        /// </summary>
        public string sRuleConditionJS { get; set; }

        public int iGridIndex { get; set; }

        public int iScreenId { get; set; }

        public int iAppId { get; set; }

        /// <summary>
        /// Files uploaded for this field; starts empty.
        /// </summary>
        public List<FileUploadDS> fileUploadListDS { get; set; }

        public int PayScreenId { get; set; }

    }
}

/*
 * Data holders for layouts and what hangs off them. LayoutDS carries a layout's identity, audit
 * stamps and options, plus PageViewFieldDS lists for header, body and deleted entries and a
 * PrintLayoutLeftMenu tree of groups and variables. HomeLayoutDS groups the component lists for a
 * layout and user. ModuleComponentsSelectDS adds string forms and layout, user and home-component
 * ids to the values held by ModuleComponentsDS. No class here checks anything, and lists stay null
 * unless a constructor or caller allocates them.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class LayoutDS : EntityBase
    {
        public LayoutDS() { }
        /// <summary>
        /// Sets fifteen properties from the arguments. The rest stay at their defaults, so
        /// sUniqueConstraints, fileUploadListDS, sAttachment, TableName, sFieldName, sQuery and
        /// deletedPageViewFieldDS are null. The two list arguments and the menu argument are stored
        /// as the same references, so later changes made through the caller's objects show up here.
        /// </summary>
        public LayoutDS(int iLayoutId, int iLayoutType, string sLayoutName, int iAccessType, string sRemarks,
            int iModuleId, long iCreatedDate, long iModifiedDate, int iCreatedBy, int iModifiedBy,
            bool bIsDefault, int iNoOfPages, IList<PageViewFieldDS> headerPageViewFieldDS,
            IList<PageViewFieldDS> bodyPageViewFieldDS, PrintLayoutLeftMenu printLayoutLeftMenu)
        {
            this.iLayoutId = iLayoutId;
            this.iLayoutType = iLayoutType;
            this.sLayoutName = sLayoutName;
            this.iAccessType = iAccessType;
            this.sRemarks = sRemarks;
            this.iModuleId = iModuleId;
            this.iCreatedDate = iCreatedDate;
            this.iModifiedDate = iModifiedDate;
            this.iCreatedBy = iCreatedBy;
            this.iModifiedBy = iModifiedBy;
            this.bIsDefault = bIsDefault;

            this.headerPageViewFieldDS = headerPageViewFieldDS;
            this.bodyPageViewFieldDS = bodyPageViewFieldDS;
            this.printLayoutLeftMenu = printLayoutLeftMenu;
            this.iNoOfPages = iNoOfPages;
        }

        public int iLayoutId { get; set; }
        public int iLayoutType { get; set; }
        public string sLayoutName { get; set; }
        public string sUniqueConstraints { get; set; }
        public int iAccessType { get; set; }
        public string sRemarks { get; set; }
        public int iModuleId { get; set; }
        /// <summary>
        /// Creation and modification stamps are long values, not DateTime.
        /// </summary>
        public long iCreatedDate { get; set; }
        public long iModifiedDate { get; set; }
        public int iCreatedBy { get; set; }
        public int iModifiedBy { get; set; }
        public bool bIsDefault { get; set; }
        public bool bIsMSreport { get; set; }
        public List<FileUploadDS> fileUploadListDS { get; set; }
        public string sAttachment { get; set; }
        public int iNoOfPages { get; set; }
        public int iVersion { get; set; }
        public string TableName { get; set; }
        public string sFieldName { get; set; }
        public string sQuery { get; set; }
        /// <summary>
        /// Header and body fields are kept in separate lists. deletedPageViewFieldDS is a third
        /// list of the same type that no constructor here fills.
        /// </summary>
        public IList<PageViewFieldDS> headerPageViewFieldDS { get; set; }
        public IList<PageViewFieldDS> bodyPageViewFieldDS { get; set; }
        public IList<PageViewFieldDS> deletedPageViewFieldDS { get; set; }
        public PrintLayoutLeftMenu printLayoutLeftMenu { get; set; }
    }

    /// <summary>
    /// Unlike LayoutDS, this class does not derive from EntityBase and is not marked serializable.
    /// </summary>
    public class HomeLayoutDS
    {
        public HomeLayoutDS() { }
        /// <summary>
        /// Every parameter is optional, but a plain new HomeLayoutDS() binds to the empty
        /// constructor above, because C# prefers the overload that needs no defaults filled in.
        /// That call leaves ModuleComponentsDSlst and ModuleComponentsSelectDSlst null. This
        /// constructor allocates both lists empty, and PrintLayoutDsList is null either way.
        /// </summary>
        public HomeLayoutDS(int iModuleid = 0, int iLayoutId = 0, string sLayoutName = null,
            int iDefault = 0, string sLayoutDescription = null, int iTransid = 0, int iUserId = 0, int iLayoutType=0)
        {
            this.iTransid = iTransid;
            this.iModuleid = iModuleid;
            this.iLayoutId = iLayoutId;
            this.iLayoutType = iLayoutType;
            this.sLayoutName = sLayoutName;
            this.sLayoutDescription = sLayoutDescription;
            this.iDefault = iDefault;
            this.iUserId = iUserId;
            ModuleComponentsDSlst = new List<ModuleComponentsDS>();
            ModuleComponentsSelectDSlst = new List<ModuleComponentsSelectDS>();
        }

        public int iTransid { get; set; }
        public int iModuleid { get; set; }
        public int iLayoutId { get; set; }
        public string sLayoutName { get; set; }
        public int iDefault { get; set; }
        public string sLayoutDescription { get; set; }
        public int iUserId { get; set; }
        public int iLayoutType { get; set; }
        public List<ModuleComponentsDS> ModuleComponentsDSlst { get; set; }
        public List<ModuleComponentsSelectDS> ModuleComponentsSelectDSlst { get; set; }
        public List<PrintLayoutDS> PrintLayoutDsList { get; set; }
    }

    /// <summary>
    /// Holds one header value for a transaction as a field id and value pair, with its field name
    /// and caption. It has only the implicit empty constructor.
    /// </summary>
    public class HeaderExtraFieldsDS : EntityBase
    {
        public int iTransId { set; get; }
        public int FieldId { set; get; }
        public string FieldValue { set; get; }
        public int iVersion { get; set; }
        public string sFieldName { get; set; }
        public string sCaption { get; set; }
    }

    public class ModuleComponentsDS : EntityBase
    {
        public ModuleComponentsDS() { }
        /// <summary>
        /// bCompWidth and bCompHeight are ints here. ModuleComponentsSelectDS keeps the same two
        /// ints and adds the strings sCompWidth and sCompHeight beside them.
        /// </summary>
        public ModuleComponentsDS(int iComponentId, int iModuleId, int iType, int bCompWidth, int bCompHeight,
            string sComponentName)
        {
            this.iComponentId = iComponentId;
            this.iModuleId = iModuleId;
            this.iType = iType;
            this.bCompWidth = bCompWidth;
            this.bCompHeight = bCompHeight;
            this.sComponentName = sComponentName;
        }

        public int iComponentId { get; set; }
        public int iModuleId { get; set; }
        public int iType { get; set; }
        public int bCompWidth { get; set; }
        public int bCompHeight { get; set; }
        public string sComponentName { get; set; }

    }

    public class ModuleComponentsSelectDS
    {
        public ModuleComponentsSelectDS() { }
        /// <summary>
        /// Arguments are taken by position in a different order than they are assigned. The six
        /// values shared with ModuleComponentsDS come first, in that class's order, followed by
        /// sType, sCompWidth, sCompHeight, iLayoutId, iUserid and iHomeCompid. Eight of the
        /// parameters are ints, so two swapped ints still compile.
        /// </summary>
        public ModuleComponentsSelectDS(int iComponentId, int iModuleId, int iType, int bCompWidth, int bCompHeight, string sComponentName, string sType, string sCompWidth, string sCompHeight, int iLayoutId, int iUserid, int iHomeCompid)
        {
            this.iComponentId = iComponentId;
            this.iModuleId = iModuleId;
            this.iType = iType;
            this.sType = sType;
            this.bCompWidth = bCompWidth;
            this.bCompHeight = bCompHeight;
            this.sCompWidth = sCompWidth;
            this.sCompHeight = sCompHeight;
            this.sComponentName = sComponentName;
            this.iLayoutId = iLayoutId;
            this.iUserid = iUserid;
            this.iHomeCompid = iHomeCompid;

        }
        public int iComponentId { get; set; }
        public int iModuleId { get; set; }
        public int iType { get; set; }
        public string sType { get; set; }
        public int bCompWidth { get; set; }
        public int bCompHeight { get; set; }
        public string sCompWidth { get; set; }
        public string sCompHeight { get; set; }
        public string sComponentName { get; set; }
        public int iLayoutId { get; set; }
        public int iUserid { get; set; }
        public int iHomeCompid { get; set; }
    }
    /// <summary>
    /// Root of a two-level tree: a list of PrintLayoutGroup, each with its own list of
    /// PrintLayoutVariables. None of these lists is allocated here.
    /// </summary>
    public class PrintLayoutLeftMenu
    {
        public List<PrintLayoutGroup> printLayoutGroup { get; set; }
    }

    public class PrintLayoutGroup
    {
        public int iGroupId { get; set; }
        public string sGroupName { get; set; }
        public string sGroupType { get; set; }
        public int iBodyId { get; set; }
        public List<PrintLayoutVariables> printLayoutVariables { get; set; }
    }
    public class PrintLayoutVariables
    {
        public string sText { get; set; }
        public int iFieldId { get; set; }
        public string sFieldType { get; set; }
        public int iDataType { get; set; }
    }
    /// <summary>
    /// Pairs a join query string with a list of EmailColumnDS. Every EmailColumnDS member,
    /// including GroupId, DataType and IsBody, is a string.
    /// </summary>
    public class ExtraFieldsInfoDS
    {
        public string JoinQuery { get; set; }
        public List<EmailColumnDS> lstEmailColumnDS { get; set; }
    }
    public class EmailColumnDS
    {
        public string ColName { get; set; }
        public string Caption { get; set; }
        public string SelColName { get; set; }
        public string GroupId { get; set; }
        public string DataType { get; set; }
        public string IsBody { get; set; }
    }
    /// <summary>
    /// Bundles a group id and a query string with rows of RowValue. lstData is null until set.
    /// </summary>
    public class TransferDataDS
    {
        public int iGroupId { get; set; }
        public string sQuery { get; set; }
        public List<RowValue> lstData { get; set; }
    }
}

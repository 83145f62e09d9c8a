/*
 * Defines layout-security and ESS customization shapes. LayoutSecurityDS owns a list of
 * SecurityList rows, each pairing a module and a role with page-view, home-page and list-view
 * layout ids and integer flags for report, customize, view and print. A separate tree starts at
 * ESSCutomizationModuleDS, which owns lists of screens, masters and reports. Each
 * ESSCutomizationScreenDS owns a list of layouts, and each layout owns a list of child layouts of
 * the same shape. CustomReport groups CustomizationReportsDS entries under one module id.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class LayoutSecurityDS : IEntityBase
    {

        public LayoutSecurityDS()
        {
            // The list is created here, so a new LayoutSecurityDS never starts with a null
            // securityList.
            securityList = new List<SecurityList>();
        }

        public List<SecurityList> securityList { get; set; }
        public int iVersion { get; set; }
        public int iScreenId { get; set; }
        /// <summary>
        /// bReportId, bIsListMaster and the b-prefixed fields of SecurityList are ints, not bools,
        /// so any integer can be stored there.
        /// </summary>
        public int bReportId { get; set; }
        public int SecurtyType { get; set; }
        public int iApplicationType { get; set; }
        public int bIsListMaster { get; set; }
    }
    public class SecurityList
    {
        public int iModuleId { get; set; }
        public string sModuleName { get; set; }
        /// <summary>
        /// The role and the three layout ids are strings here, while the module, security,
        /// application-type and report ids are ints.
        /// </summary>
        public string iRoleId { get; set; }
        public string iPageViewLayoutId { get; set; }
        public string iHomePageLayoutId { get; set; }
        public string iListViewLayoutId { get; set; }
        public int iSecurityId { get; set; }
        public int iApplicationType { get; set; }
        public int iReportId { get; set; }
        public int bIsReport { get; set; }
        public int bIsCustomize { get; set; }
        public int bIsView { get; set; }
        public int bIsPrint { get; set; }
        public int bIsListMaster { get; set; }
    }

    /// <summary>
    /// CustomReport has no constructor, so customizationReportsDS stays null until a caller assigns
    /// a list.
    /// </summary>
    public class CustomReport
    {
        public int iModuleId { get; set; }
        public List<CustomizationReportsDS> customizationReportsDS { get; set; }
    }
    public class CustomizationReportsDS
    {
        public string sReportName { get; set; }
        public int iReportId { get; set; }
    }
    public class ESSCutomizationModuleDS
    {
        /// <summary>
        /// The parameterless constructor creates none of the three lists, so they stay null; only
        /// the other constructor creates them.
        /// </summary>
        public ESSCutomizationModuleDS()
        {

        }
        /// <summary>
        /// Every parameter has a default, so callers can pass only the leading values or named
        /// ones. For example, new ESSCutomizationModuleDS("Leave", 5) gives ModuleId 5, a null Url
        /// and 0 for every int type. A call with no arguments picks the parameterless constructor
        /// instead of this one, and so gets no lists.
        /// </summary>
        public ESSCutomizationModuleDS(string ModuleName = null, int ModuleId = 0, string Url = null, int iViewType = 0, int iScreenType = 0, int iTypeId = 0, string screenName = null)
        {
            this.ModuleName = ModuleName;
            this.ModuleId = ModuleId;
            this.Url = Url;
            this.iScreenType = iScreenType;
            this.iViewType = iViewType;
            this.screenName = screenName;
            this.iTypeId = iTypeId;
            cutomizationscrrendslst = new List<ESSCutomizationScreenDS>();
            cutomizationscrrenmastersdslst = new List<ESSCutomizationScreenMastersDS>();
            customizationReportsdslst = new List<ESSCustomizationReportsDS>();
        }
        public string ModuleName { get; set; }
        public string screenName { get; set; }
        public int ModuleId { get; set; }
        public string Url { get; set; }
        public int iScreenType { get; set; }
        public int iViewType { get; set; }
        public int iTypeId { get; set; }
        public List<ESSCutomizationScreenDS> cutomizationscrrendslst { get; set; }
        public List<ESSCutomizationScreenMastersDS> cutomizationscrrenmastersdslst { get; set; }
        public List<ESSCustomizationReportsDS> customizationReportsdslst { get; set; }

    }
    public class ESSCustomizationReportsDS
    {

        public ESSCustomizationReportsDS()
        {
        }
        public string sReportName { get; set; }
        public int iReportId { get; set; }
    }
    public class ESSCutomizationScreenDS
    {
        /// <summary>
        /// As with the module type, the parameterless constructor leaves
        /// cutomizationscreenlayoutsdslst null, while the other constructor creates it.
        /// </summary>
        public ESSCutomizationScreenDS()
        {
        }
        /// <summary>
        /// iScreenType is accepted here and stored with the other values.
        /// </summary>
        public ESSCutomizationScreenDS(string sScreenName = null, int iScreenId = 0, int iAppid = 0, string Url = null, string Modulename = null, int iScreenType = 0)
        {
            this.sScreenName = sScreenName;
            this.iScreenId = iScreenId;
            this.iAppid = iAppid;
            this.Url = Url;
            this.Modulename = Modulename;
            this.iScreenType = iScreenType;

            cutomizationscreenlayoutsdslst = new List<ESSCutomizationScreenLayoutsDS>();
        }
        public string sScreenName { get; set; }
        public int iScreenId { get; set; }
        public int iAppid { get; set; }
        public string Url { get; set; }
        public string Modulename { get; set; }
        public int iScreenType { get; set; }
        public List<ESSCutomizationScreenLayoutsDS> cutomizationscreenlayoutsdslst { get; set; }

    }
    public class ESSCutomizationScreenLayoutsDS
    {
        /// <summary>
        /// This list is a public field with an initializer, so it exists after either constructor
        /// runs, unlike the lists of the other ESS types that only some constructors create.
        /// </summary>
        public List<ESSCutomizationScreenLayoutChildsDS> CutomizationScreenLayoutChildslst = new List<ESSCutomizationScreenLayoutChildsDS>();
        public ESSCutomizationScreenLayoutsDS()
        {
        }
        public ESSCutomizationScreenLayoutsDS(string name, int screenid, int screentype, int type, string url, string headername, int id, string Modulename)
        {
            this.name = name;
            this.screenid = screenid;
            this.screentype = screentype;
            this.type = type;
            this.url = url;
            this.headername = headername;
            this.id = id;
            this.Modulename = Modulename;
        }

        public string name { get; set; }
        public int screenid { get; set; }
        public int screentype { get; set; }
        public int type { get; set; }
        public string url { get; set; }
        public string headername { get; set; }
        public int id { get; set; }
        public string Modulename { get; set; }
    }
    /// <summary>
    /// Has the same eight values as ESSCutomizationScreenLayoutsDS but no child list, so the
    /// nesting stops at this level.
    /// </summary>
    public class ESSCutomizationScreenLayoutChildsDS
    {
        public ESSCutomizationScreenLayoutChildsDS()
        {
        }
        public ESSCutomizationScreenLayoutChildsDS(string name, int screenid, int screentype, int type, string url, string headername, int id, string Modulename)
        {
            this.name = name;
            this.screenid = screenid;
            this.screentype = screentype;
            this.type = type;
            this.url = url;
            this.headername = headername;
            this.id = id;
            this.Modulename = Modulename;
        }
        public string name { get; set; }
        public int screenid { get; set; }
        public int screentype { get; set; }
        public int type { get; set; }
        public string url { get; set; }
        public string headername { get; set; }
        public int id { get; set; }
        public string Modulename { get; set; }
    }
    public class ESSCutomizationScreenMastersDS
    {
        public ESSCutomizationScreenMastersDS()
        {
        }
        /// <summary>
        /// Both parameters have defaults, so a call passing only a name, such as new
        /// ESSCutomizationScreenMastersDS("Grades"), sets iMasterid to 0.
        /// </summary>
        public ESSCutomizationScreenMastersDS(string sMasterName = null, int iMasterid = 0)
        {
            this.iMasterid = iMasterid;
            this.sMasterName = sMasterName;
        }
        public string sMasterName { get; set; }
        public int iMasterid { get; set; }
    }
}

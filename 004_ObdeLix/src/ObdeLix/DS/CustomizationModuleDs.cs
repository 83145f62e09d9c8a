/*
 * Defines a tree of customization data. A module holds lists of screens, masters, reports and
 * nested sub-modules of its own type. A screen holds layouts, and a layout holds child layouts.
 * The classes only store values: nothing here fills, sorts or links the lists, so callers build
 * the tree by adding items after construction. Whether a list starts empty or null depends on
 * which constructor ran.
 */
using System.Collections.Generic;

namespace ObdeLix.DS
{
    public class CutomizationModuleDs
    {
        /// <summary>
        /// Only lstSubMasters is created here. The screen, master and report lists stay null until
        /// assigned, so adding to them after this constructor throws.
        /// </summary>
        public CutomizationModuleDs()
        {
            lstSubMasters = new List<CutomizationModuleDs>();
        }

        /// <summary>
        /// Every parameter is optional, but new CutomizationModuleDs() still binds to the
        /// parameterless constructor, because C# prefers the overload that needs no defaults. A
        /// call such as new CutomizationModuleDs("X") lands here and gives four empty lists with
        /// ModuleId 0. Positional callers must follow the parameter order, where iViewType comes
        /// before iScreenType.
        /// </summary>
        public CutomizationModuleDs(string ModuleName = null, int ModuleId = 0,string Url=null,int iViewType=0,int iScreenType=0,int iTypeId = 0)
        {
            this.ModuleName = ModuleName;
            this.ModuleId = ModuleId;
            this.Url = Url;
            this.iScreenType = iScreenType;
            this.iViewType = iViewType;
            this.iTypeId = iTypeId;
            cutomizationscrrenlst = new List<CutomizationScreenDs>();
            cutomizationscrrenmasterslst = new List<CutomizationScreenMastersDs>();
            customizationReports = new List<CustomizationReportsDs>();
            lstSubMasters = new List<CutomizationModuleDs>();
        }
        public string ModuleName { get; set; }
        public int ModuleId { get; set; }
        public string Url { get; set; }
        public int iScreenType { get; set; }
        public int iViewType { get; set; }
        public int iTypeId { get; set; }
        public List<CutomizationScreenDs> cutomizationscrrenlst { get; set; }

        public List<CutomizationScreenMastersDs> cutomizationscrrenmasterslst { get; set; }
        public List<CustomizationReportsDs> customizationReports { get; set; }

        /// <summary>
        /// Holds nested modules of the same type, so the tree can recurse to any depth. Both
        /// constructors create this list.
        /// </summary>
        public List<CutomizationModuleDs> lstSubMasters { get; set; }
        /// <summary>
        /// No constructor sets ScreenId, so it stays 0 until assigned.
        /// </summary>
        public int ScreenId { get; set; }
    }
    public class CutomizationScreenDs
    {
        public CutomizationScreenDs()
        {

        }
        /// <summary>
        /// A call with no arguments picks the parameterless constructor, which leaves
        /// cutomizationscreenlayoutslst null. Only this constructor creates that list empty.
        /// </summary>
        public CutomizationScreenDs(string sScreenName=null,int iScreenId=0,int iAppid=0,string Url=null,string Modulename=null,int iScreenType=0)
        {
            this.sScreenName = sScreenName;
            this.iScreenId = iScreenId;
            this.iAppid = iAppid;
            this.Url = Url;
            this.Modulename = Modulename;
            this.iScreenType = iScreenType;
            cutomizationscreenlayoutslst = new List<CutomizationScreenLayoutsDs>();
        }

        public string sScreenName { get; set; }
        public int iScreenId { get; set; }
        public int iAppid { get; set; }
        public string Url { get; set; }
        public string Modulename { get; set; }
        public int iScreenType { get; set; }

        public List<CutomizationScreenLayoutsDs> cutomizationscreenlayoutslst { get; set; }
    }
    public class CutomizationScreenLayoutsDs
    {
        /// <summary>
        /// This field initializer runs before either constructor body, so the child list is
        /// non-null after construction whichever constructor is used.
        /// </summary>
        public List<CutomizationScreenLayoutChildsDs> CutomizationScreenLayoutChildslst = new List<CutomizationScreenLayoutChildsDs>();
        public CutomizationScreenLayoutsDs()
        {
            
        }
        public CutomizationScreenLayoutsDs(string name,int  screenid,int screentype, int type, string url,string headername,int id,string Modulename)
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
    /// Has the same eight values as a layout but no list of its own, so the layout tree ends at
    /// this level.
    /// </summary>
    public class CutomizationScreenLayoutChildsDs
    {
        public CutomizationScreenLayoutChildsDs()
        {
           
        }
        public CutomizationScreenLayoutChildsDs(string name, int screenid, int screentype, int type, string url, string headername, int id, string Modulename)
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

    public class CutomizationScreenMastersDs
    {
        public CutomizationScreenMastersDs()
        {

        }
        public CutomizationScreenMastersDs(string sMasterName = null, int iMasterid = 0)
        {
            this.iMasterid = iMasterid;
            this.sMasterName = sMasterName;
        }
        public string sMasterName { get; set; }
        public int iMasterid { get; set; }

    }

    public class CustomizationReportsDs
    {
        public CustomizationReportsDs()
        {

        }
        public string sReportName { get; set; }
        public int iReportId { get; set; }
    }

    /// <summary>
    /// Holds the layout fields plus screenvalue, with no child list and no link to the classes
    /// above.
    /// </summary>
    public class CustomizationSubDs
    {
        public int screenid { get; set; }
        public int screentype { get; set; }
        public int type { get; set; }
        public string url { get; set; }
        public string name { get; set; }
        public int id { get; set; }
        public string headername { get; set; }
        public int screenvalue { get; set; }
        public CustomizationSubDs()
        { 
        }

    }
}

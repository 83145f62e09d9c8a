/*
 * Carries navigation data for a screen, with an employee, an SQL condition string, a URL, a menu,
 * screen and view types, and module display images.
 */
using System;
namespace ObdeLix.DS
{
    public class NavigationDoc
    {
        public NavigationDoc()
        {
        }

        public Int32 iScreenId { get; set; }
        public Int32 iEmpId { get; set; }
        public String sSqlCondition { get; set; }
        public String sUrl { get; set; }

        public String menuId { get; set; }

        public Int32 iScreenType { get; set; }
        public Int32 iViewtype { get; set; }

        public String imageurl { get; set; }
        public String ModuleName { get; set; }
        public String ModuleImageUrl { get; set; }
    }
}

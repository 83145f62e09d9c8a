/*
 * Plain data record of module settings: menu ids, a text field id, a redirect field id, span and
 * index values and int flags, all public auto-properties with no logic or validation.
 */
namespace ObdeLix.DS
{
    public class ExtraNewModuleDS
    {
        public int iType { get; set; }
        public string sAppName { get; set; }
        public int bfocus { get; set; }
        public int bEss { get; set; }
        public string sModuleName { get; set; }
        public int bFocusBeforeAfter { get; set; }
        public int bEssBeforeAfter { get; set; }
        /// <summary>
        /// Each menu id exists twice, as an int here (iFocusMenuId, iFocusChildMenuId, iEssMenuId,
        /// iEssChildMenuId) and as a string in the str-prefixed properties. Nothing in this class
        /// keeps the two forms in step, so a caller can set one and leave the other at 0 or null.
        /// </summary>
        public int iFocusMenuId { get; set; }
        public int iFocusChildMenuId { get; set; }
        public int iEssMenuId { get; set; }
        public int iEssChildMenuId { get; set; }

        public string sTextFeildId { get; set; }
        public int iExtrnalModuleType { get; set; }
        public int iAppId { get; set; }
        public string strFocusMenuId { get; set; }
        public string strFocusChildMenuId { get; set; }
        public string strEssMenuId { get; set; }
        public string strEssChildMenuId { get; set; }
        public int iColumnSpan { get; set; }
        public int iRowSpan { get; set; }
        public int iMenuIndex { get; set; }
        public string sRedirectFeildId { get; set; }
        public int iExternalModulescombo { get; set; }



    }

}

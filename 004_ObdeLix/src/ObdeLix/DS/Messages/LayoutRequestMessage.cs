/*
 * Request message for layout work: a LayoutDS, layout and group ids, a PageViewGroupsDS, an
 * untyped Params list and the flags bFlg, IsParent and isImport.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    public class LayoutRequestMessage : RequestMessage
    {
        #region Data Members
        public LayoutDS layoutDS { get; set; }
        public int iLayoutID { get; set; }
        public int iGroupID { get; set; }
        /// <summary>
        /// Its meaning is not set by this class; like the other two flags it is false unless
        /// assigned.
        /// </summary>
        public Boolean bFlg { get; set; }
        public Boolean IsParent { get; set; }
        public PageViewGroupsDS pageViewGroupsDS { get; set; }
        public List<object> Params { get; set; }
        public Boolean isImport { get; set; }
        #endregion
    }
}

/*
 * Response message returning a LayoutDS with its page view groups and fields, a second group list
 * named pageViewGroupsDSMasters, and a MainRuleConditionJS string.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    public class LayoutResponseMessage : ResponseMessage
    {
        #region Data Members
        public LayoutDS layoutDS { get; set; }        
        public IList<PageViewGroupsDS> pageViewGroupsDS { get; set; }
        public IList<PageViewFieldDS> pageViewFieldDS { get; set; }
        public IList<PageViewGroupsDS> pageViewGroupsDSMasters { get; set; }
        public string MainRuleConditionJS { get; set; }
        #endregion
    }
}

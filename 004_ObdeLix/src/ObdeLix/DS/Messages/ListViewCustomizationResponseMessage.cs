/*
 * Response message that can return a list of ints, module types, customization and list-view
 * information, list-view data and calendar view data; only data is a property, the rest are public
 * fields.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{    
    public class ListViewCustomizationResponseMessage : ResponseMessage
    {
        #region Data Members
        public List<int> data { get; set; }
        public List<LVModuleTypesDS> moduleTypes;
        public ListViewCustomizationDS listViewCustData;
        public ListViewInformationDS listviewInformation;
        public ListViewDataDS listviewData;
        public CalendarViewDataDS calendarViewDataDS;
        #endregion
    }
}

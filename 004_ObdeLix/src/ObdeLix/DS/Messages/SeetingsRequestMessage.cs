/*
 * Carries a SettingsDS with preference value rows and employee asset tag rows, all as public
 * fields, in both directions.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class SeetingsRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public SettingsDS settingsDS;
        public List<PreferenceValue_DetailsDS> preferenceValue_DetailsDSList;

        public List<EmployeeAssetTagDetailsDS> EmployeeAssetTagDetailsDSList;

        public SeetingsRequestMessage() { }
    }
    public class SeetingsResponseMessage : ResponseMessage
    {
        public SettingsDS settingsDS;
        public List<PreferenceValue_DetailsDS> preferenceValue_DetailsDSList;

        /// <summary>
        /// This list has the same element type as the request's EmployeeAssetTagDetailsDSList but a
        /// different name, so copying between the two needs explicit mapping.
        /// </summary>
        public List<EmployeeAssetTagDetailsDS> employeeAssetTagDetailsDS;
        public SeetingsResponseMessage() { }
    }
}

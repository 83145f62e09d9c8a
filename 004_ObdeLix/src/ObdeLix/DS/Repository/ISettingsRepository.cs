/*
 * Repository contract for settings, adding reads and updates of preference values, a search layout
 * check, and load, save and removal of employee asset tags.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for Settings
    /// </summary>
    public interface ISettingsRepository : IRepositoryBase<SettingsDS>
    {
        List<PreferenceValue_DetailsDS> getPreferenceValueDetails(ref string strErrMsg);

        void updatePreferenceValueDetails(PreferenceValue_DetailsDS preferenceValue_DetailsDS);

        /// <summary>
        /// Looks up one preference value by category and field; sCompCode is optional and null by
        /// default.
        /// </summary>
        PreferenceValue_DetailsDS getPreferenceValues(int iCategoryId, int iFieldId, string sCompCode = null);

        /// <summary>
        /// Checks if the search layout is validate (Mandatory fields)
        /// </summary>
        /// <param name="iRecordId"></param>
        /// <returns></returns>
        bool IsValidateSearchLayout(int iRecordId);

        List<EmployeeAssetTagDetailsDS> LoadEmployeeAssetMasterList();

        void SaveEmployeeAssetTagDetails(EmployeeAssetTagDetailsDS employeeAssetTagDetailsDS);

        /// <summary>
        /// Removal goes by tag id alone, while saving takes the whole detail object.
        /// </summary>
        void RemoveEmployeeAssetTagDetails(int iTagId);

        List<EmployeeAssetTagDetailsDS> getEmployeeAssetTagDetails();

        /// <summary>
        /// pageViewFieldDS is optional and defaults to null.
        /// </summary>
        void CreateTagFields(PageViewFieldDS pageViewFieldDS = null);
    }
}

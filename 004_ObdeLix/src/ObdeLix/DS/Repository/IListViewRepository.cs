/*
 * Declares the list-view data operations. It reads module header fields and view information,
 * fetches list or calendar data by criteria, and stores saved search and option layouts with their
 * columns. Searches and options each have parallel save, delete, delete-columns and find methods
 * keyed by layout id.
 */
using System;
using System.Collections.Generic;

using  ObdeLix.Infrastructure;
 
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the ListViewDS Object
  /// </summary>
  public interface IListViewRepository:IRepositoryBase<ListViewDS>, IEntityBase
  {
        List<LVModuleTypesDS> GetModuleHeaderFields(int iModuleId);
        ListViewInformationDS GetListViewInformation(int iModuleId);
        ListViewDataDS GetListViewData(MainViewCriteria criteria);
        ListViewDataDS GetListViewDataForEmployee360(MainViewCriteria criteria, int EmpId);
        CalendarViewDataDS GetCalendarViewData(int ScreenId, int NumberOfRecordsPerPage, long startDate, long endDate, string strSearchValue);
        long GetCalendarViewSearchFieldId(int iScreenId);
        int checkIsDefault(int scrennId=0);
        List<LVModuleTypesDS> GetModuleHeaderFieldsForSort(int iModuleId);
        void SaveSearchLayout(ListViewSearchLayoutDS listSearchLayout);
        void DeleteSearchLayout(int iLayoutId);
        List<ListViewSearchLayoutDS> FindSearchLayout(int iLayoutId);
        /// <summary>
        /// Both layout ids default to 0, so only the screen id is required.
        /// </summary>
        List<PageViewFieldDS> FindAdvancedFileterFields(int ScreenId, int iLayoutId = 0, int iSearchlayoutId = 0);
        void DeleteSearchLayoutColumns(int iLayoutId);

        void SaveOptionLayout(ListViewSearchLayoutDS listSearchLayout);
        void DeleteOptionLayout(int iLayoutId);
        void DeleteOptionLayoutColumns(int iLayoutId);
        List<ListViewSearchLayoutDS> FindOptionLayout(int iLayoutId);

    }
}

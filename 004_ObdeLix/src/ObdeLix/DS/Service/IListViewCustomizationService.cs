/*
 * Declares the list view contract. Module header fields and list and calendar view data go through
 * the generic request/response envelope. Typed members save, delete and find search layouts and
 * option layouts by layout id. Search and option layouts have identical shapes, each taking a
 * LayoutDS with a list of ListViewSearchLayoutDS rows. Every member carries FocusAction.
 */
using ObdeLix.DS.Messages;
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Service
{
    public interface IListViewCustomizationService : IServiceBase
    {
        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage GetModuleHeaderFields(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage GetListViewInformation(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage GetListViewData(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage GetCalendarViewData(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage GetPayGroupAndFrequencyFieldId(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage GetCalendarViewSearchFieldId(IRequestMessage requestMessage);

        /// <summary>
        /// scrennId defaults to 0, and the result is an int rather than a bool.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        int checkIsDefault(int scrennId = 0);
        
        /// <summary>
        /// Unlike every other member, its FocusAction argument is not empty; it lists two names
        /// separated by a comma.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("TablePMisDefaut, LookUpDetailsPMisDefaut")]
        IResponseMessage GetModuleHeaderFieldsForSort(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        void SaveSearchLayout(LayoutDS layoutDs, List<ListViewSearchLayoutDS> listSearchLayout);

        [ObdeLix.Services.Contract.FocusAction("")]
        void DeleteSearchLayout(int iLayoutId);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<ListViewSearchLayoutDS> FindSearchLayout(int iLayoutId);

        /// <summary>
        /// Only ScreenId is required; the layout and search layout ids default to 0.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        List<PageViewFieldDS> FindAdvancedFileterFields(int ScreenId, int iLayoutId = 0,int iSearchlayoutId=0);

        #region Option Layout

        [ObdeLix.Services.Contract.FocusAction("")]
        void SaveOptionLayout(LayoutDS layoutDs, List<ListViewSearchLayoutDS> listSearchLayout);

        [ObdeLix.Services.Contract.FocusAction("")]
        void DeleteOptionLayout(int iLayoutId);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<ListViewSearchLayoutDS> FindOptionLayout(int iLayoutId);

        #endregion
    }
}

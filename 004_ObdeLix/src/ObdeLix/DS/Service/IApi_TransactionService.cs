/*
 * Declares the API transaction service: screens, fields for a type id, menus, paged list view data
 * for a menu, and company codes.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;

    public interface IApi_TransactionService : IServiceBase
    {
        List<TransactionScreens> GetScreens();
        List<TransactionFields> GetFields(int iTypeId);
        List<MobileMenus> GetMenus();
        /// <summary>
        /// iPageNumber defaults to 1 and lstParams to null.
        /// </summary>
        ListViewDataDS GetListViewData(int iMenuId, int iPageNumber = 1, Dictionary<string, object> lstParams = null);
        List<CompnayCodes> GetLoadCompanies();
    }
}

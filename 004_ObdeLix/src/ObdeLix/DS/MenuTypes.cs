namespace ObdeLix.DS
{
    // Types the HCM menus (HCMStaticMenuItems) name and no file holds.

    /// <summary>Rights a menu entry offers.</summary>
    public enum ActionTypes
    {
        Create = MenuActions.ADD
    }

    /// <summary>Applications (iAppId of cPay_Application), numbered as Modules where there is one.</summary>
    public enum AppSystems
    {
        Recruit = Modules.RECRUITMENT, Appraisal = Modules.APPRAISAL, Report = Modules.REPORTS,
        Asset = 27, ExpenseManagement = 28, Integrations = 29
    }

    /// <summary>
    /// Module types (iTypeId of cPay_ModuleTypes) that the customization tree handles apart,
    /// numbered as PayScreens where there is one.
    /// </summary>
    public enum MenuTypes
    {
        Employee = PayScreens.EMPLOYEE, ShortListing = PayScreens.SHORTLIST, ExtraModule = PayScreens.EXTRAMODULE,
        OtherEarnings = 9406, AssetReservationCalendar = 9407
    }
}

namespace ObdeLix.Infrastructure
{
    using System.Transactions;

    public enum TransactionScopeOption
    {
        Required = System.Transactions.TransactionScopeOption.Required
    }

    /// <summary>Transaction scopes of the data reads, at read-committed isolation.</summary>
    public static class TransactionUtils
    {
        public static TransactionScope CreateTransactionScope(TransactionScopeOption option)
        {
            return new TransactionScope((System.Transactions.TransactionScopeOption)option, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });
        }
    }
}

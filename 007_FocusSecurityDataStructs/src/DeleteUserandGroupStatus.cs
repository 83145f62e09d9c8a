/*
 * Result codes for deleting a user or group, including refusals while the user still has roles,
 * transactions, pending authorizations, views, reports, panels or audit entries.
 */
namespace Focus.Security.DataStructs
{
    #region DeleteUserandGroupStatus
    public enum DeleteUserandGroupStatus
    {
        SqlLoginFailed,
        InvalidDB,
        NoDBConnection,
        WrongTableDef,
        Sucess,
        Failed,
        User_is_mapped_to_any_Role,
        User_has_transactions,
        User_has_PendingAuth,
        UserHasViews,
        UserHasReports,
        UserHasPanels,
        UserHasAuditLog


    }
    #endregion
}

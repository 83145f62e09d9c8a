/*
 * Result codes for deleting a role; the last two members name reasons the deletion is refused.
 */
namespace Focus.Security.DataStructs
{
    public enum DeleteRoleStatus
    {
        SqlLoginFailed,
        InvalidDB,
        NoDBConnection,
        WrongTableDef,
        Success,
        Failed,
        Role_is_mapped_to_a_User,
        Role_has_PendingAuth
    }
}

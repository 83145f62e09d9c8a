/*
 * Result codes for deleting a profile, including refusal while roles still use it.
 */
namespace Focus.Security.DataStructs
{
    public enum DeleteProfileStatus
    {
        SqlLoginFailed,
        InvalidDB,
        NoDBConnection,
        WrongTableDef,
        Sucess,
        Failed,
        Profile_is_mapped_to_any_Role
    }
}

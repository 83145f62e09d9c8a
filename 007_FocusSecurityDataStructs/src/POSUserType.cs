/*
 * Roles a point-of-sale user can hold, numbered 0 (Manager) to 4 (Waiter).
 */
namespace Focus.Security.DataStructs
{
    public enum POSUserType
    {
        #region ENUM
        Manager,
        Owner,
        Cashier,
        Supervisor,
        Waiter
        #endregion ENUM
    }
}

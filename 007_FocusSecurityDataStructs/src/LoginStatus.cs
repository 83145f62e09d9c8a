/*
 * Outcomes of a login attempt, each carrying a readable Description attribute from
 * System.ComponentModel that reflection can retrieve for display. The first four members match the
 * delete-status enums in name and order, so they take the values 0 to 3 in each, and the success
 * member is 4 in all of them.
 */
using System.Linq;
using System.ComponentModel;


namespace Focus.Security.DataStructs
{
    #region Login Status
    public enum LoginStatus
    {
        /// <summary>
        /// No member has an explicit value, so each takes its declaration position, and inserting
        /// one anywhere but the end shifts every later number.
        /// </summary>
        [Description("SQL login failed")]
        SqlLoginFailed,
        [Description("Invalid database")]
        InvalidDB,
        [Description("No database connection")]
        NoDBConnection,
        [Description("Wrong table definition")]
        WrongTableDef,
        [Description("Success")]
        Sucess,
        /// <summary>
        /// Credential and account-state failures follow success, numbered from 5.
        /// </summary>
        [Description("User name not found")]
        Username_not_found,
        [Description("Invalid password")]
        Invalid_password,
        [Description("Acctount lock due to invalid attempt")]
        Acct_lock_due_to_invalid_attempt,
        /// <summary>
        /// Restrictions by date range and by time-of-day range.
        /// </summary>
        [Description("User restrcited between date")]
        Restrcited_FromDate_ToDate,
        [Description("User restrcited between time")]
        Restrcited_FromTime_ToTime,
        [Description("Account disabled")]
        Account_disabled,
        [Description("Account block between date")]
        AcctBlock_FromDate_ToDate,
        [Description("User has no access to domain")]
        Noaccess_on_domain,
        [Description("User not authorized to login from computer")]
        NotAuthorized_to_login_from_comp,
        [Description("User can not login this time")]
        Cannot_login_this_time,
        [Description("User can not login this day")]
        Cannot_login_this_day,
        [Description("Communication Error")]
        Communication_Error,
        [Description("User is not mapped to any login")]
        User_is_not_mapped_to_any_Login,
        [Description("User already logged with this login name")]
        User_already_logged_with_this_loginname,
        [Description("Password expired")]
        PasswordExpired,
        [Description("Network policy failed")]
        NetworkPolicyFailed,
        [Description("Not a POS manager")]
        NotPosManager,
        [Description("No access")]
        NoAccess,
        /// <summary>
        /// One-time-password outcomes; OTPrequirement and InvalidOTP appear further down.
        /// </summary>
        [Description("Ask for one time password")]
        AskforOTP,
        [Description("OTP Code Expired")]
        OTPExpired,
        /// <summary>
        /// Seat limits reached: overall, and for the FA and Inv user counts.
        /// </summary>
        [Description("Users Limit Reached")]
        UsersLimitReached,
        [Description("FA Users Limit Reached")]
        FAUsersLimitReached,
        [Description("Inv Users Limit Reached")]
        InvUsersLimitReached,
        [Description("OTP requirement does not match")]
        OTPrequirement,
        /// <summary>
        /// Day-end checks: one for this user, one across all users and counters.
        /// </summary>
        [Description("End of day not done")]
        EODNotDone,
        [Description("Day is not done by any user in any counter")]
        DayInNotDoneByAnyUser,
        [Description("Invalid MacAddress")]
        InvalidMacAddress,
        [Description("Cannot login from mobile")]
        CantLoginFromMobile,
        [Description("Invalid OTP")]
        InvalidOTP,
        /// <summary>
        /// C# allows the trailing comma after the last member, and it adds no member.
        /// </summary>
        [Description("Restricted user")]
        RestrictedUser,

    }
    #endregion
}

/*
 * Gives a fixed int code to each field of a user record, from login name and password through
 * roles, blocking dates, working hours and images, so the numbers can stand for those fields.
 */
using System;

namespace Focus.Common.DataStructs
{
    // Be careful while changin enum value
    // Don't touch numbering
    public enum UserLogFields : int
    {
        LoginName = 0,
        LoginAbbr = 1,
        PwdPolicyId = 2,
        Password = 3,
        UserName = 4,
        Email = 5,
        EmailPwd = 6,
        Phone = 7,
        Mobile = 8,
        bImage = 9,
        bSignature = 10,
        SecurityQuestion = 11,
        DomainUserMapping = 12,
        DomainUserName = 13,
        UserVal0 = 14,
        UserVal1 = 15,
        UserVal2 = 16,
        UserVal3 = 17,
        UserVal4 = 18,
        Language = 19,
        AltLanguage = 20,
        UserType = 21,
        UserId = 22,
        TimeZone = 23,
        AccountDisable = 24,
        dontloackAccount = 25,
        AllowMultiLogin = 26,
        SendEmailNotification = 27,
        EmailonLoginSuccess = 28,
        EmailonLoginFailure = 29,
        CrmRoles = 30,
        ErpRoles = 31,
        /// <summary>
        /// No member takes the value 32, so the codes jump from ErpRoles at 31 to BlockUserFromDate
        /// at 33.
        /// </summary>
        BlockUserFromDate = 33,
        BlockUserToDate = 34,
        WorkingHoursStartDate = 35,
        WorkingHoursEndDate = 36,
        WorkingHoursStartTime = 37,
        WorkingHoursEndTime = 38,
        /// <summary>
        /// workingDays at 39 is followed by one code per weekday, from Sunday at 40 to Saturday at
        /// 46, each one more than the day before.
        /// </summary>
        workingDays = 39,
        workingDaysSunday = 40,
        workingDaysMonday = 41,
        workingDaysTuesday = 42,
        workingDaysWednesday = 43,
        workingDaysThursday = 44,
        workingDaysFriday = 45,
        workingDaysSaturday = 46,
        SecurityAnswer = 47,
        /// <summary>
        /// UserImage and SignatureImage have their own codes, 48 and 49, separate from bImage and
        /// bSignature at 9 and 10.
        /// </summary>
        UserImage = 48,
        SignatureImage = 49,
        UserTypeValue = 50
    }
}

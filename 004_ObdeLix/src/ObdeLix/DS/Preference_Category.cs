/*
 * Preference category ids from 1 to 26, each explicit and distinct, so reordering the members
 * keeps their stored values. Field numbers in Preference_Fields restart at 1 for each group, so a
 * field number on its own repeats across groups and is meaningful only alongside a way of telling
 * the groups apart.
 */
namespace ObdeLix.DS
{
    public enum Preference_Category
    {
        LEAVES = 1,
        ORGANIZATIONCHART=2,
        CTCMatrix_Category = 3,
        NUMBEROFLATES_CATEGORY = 4,
        NUMBEROFLEAVES_CATEGORY = 5,
        DAILYPAYROL_CATEGORY=6,
        Payslip_Category=7,
        PayslipPassword_Category=8,
        PayslipWatermark_Category=9,
        Roaster_Category=10,
        Recruitment_Category=11,
        PostPayrollEntriesCategory=12,
        ActiveDirectoryCategory = 13,
        ConvertDailyToMonthly = 14,
        PayrollSearchLayout = 15,
        LeavePlanner = 16,
        AllowLeaveAfterPayrollCalculated = 17,
        AttendanceForWeeklyOffsAndPublicHolidays=18,
        UseESSCredentialsfromEmployeeMaster = 19,
        RoasterRequest_Category=20,
        TimeBasedOtCalculation=21,
        Appraisal_Category=22,
        LateAttendanceCalculation_Catagory=23,
        TimeSheet__Catagory=24,
        AutobackupFolderPath_Catagory=25,
        JobGrade_Category=26
    }
}

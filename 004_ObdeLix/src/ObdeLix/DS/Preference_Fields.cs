/*
 * Field numbers that restart at 1 for each group of related fields, so most values are shared by
 * many names; 26 members are 1. Turning a value back into a name returns only one of those names,
 * and a switch cannot list two names with the same value as separate cases.
 */
namespace ObdeLix.DS
{
    public enum Preference_Fields
    {
        COFF_LEAVE = 1,
        ORGANIZATIONCHART_LAYOUT=1,
        CTCMatrix = 1,
        NUMBEROFLATES = 1,
        NUMBEROFLEAVES = 1,
        DAILYPAYROLL_ALLOWHOT=1,
        PayslipType_Field=1,
        /// <summary>
        /// The payslip fields run from 1 to 4, following PayslipType_Field: from date, to date,
        /// then number of months.
        /// </summary>
        PayslipFromDate_Field=2,
        PayslipToDate_Field=3,
        PayslipNoOfMonths_Field=4,
        PayslipPassword_Field=1,
        PayslipWatermark_Field =1,
        PayslipWatermarkAsDuplicate_Field=2,
        RoasterWeek_Field=1,
        Recruitment_BugetField=1,
        Recruitment_Back_dated_Field=2,
        PostingIntoSingleDoc=1,
        ActiveDirectory_Field = 1,
        sDomainName_Field = 2,
        bPostAttendance_Field = 1,
        bPostAutoIncrement_Field = 2,
        bAdjustLatesAgainstLeaves_Field = 3,
        iPayrollSearchLayout_Field = 1,
        LeavePlannerTypeFieldId = 1,
        LeavePlannerComboFieldId = 2,
        AllowLeaveAfter_Field = 1,
        Consider_HCM_Calendar=1,
        bUseESSCredentialsfromEmployeeMaster=1,
        bConsideremployeeskillsforroster=1,
        RoasterPrimarySkillForPostionMaster_Field=2,
        RoasterSecondarySkillForPostionMaster_Field=3,
        RoasterPrimarySkillFormEmployeeMaster_Field=4,
        RoasterSecondarySkillFormEmployeeMaster_Field=5,
        TimeBasedOTCalculation_Field=1,

        /// <summary>
        /// The holiday and weekly-off time fields continue the run started by
        /// TimeBasedOTCalculation_Field, numbered 2 to 7.
        /// </summary>
        OptionalHolidayShiftTime_Field=2,
        OptionalHolidayExtraTime_Field=3,
        PublicHolidayShiftTime_Field=4,
        PublicHolidayExtraTime_Field=5,
        WeeklyOffShiftTime_Field=6,
        WeeklyOffExtraTime_Field=7,
        ConsiderAppraisalFlowlevelWeightage_Field=1,
        LateAttendanceCalculation_Field=1,
        /// <summary>
        /// bDetailedPosting is 2, which makes it an alias of sDomainName_Field,
        /// PayslipFromDate_Field and the other members equal to 2.
        /// </summary>
        bDetailedPosting = 2,
        bprovisiontoeditswipedetailsinEss=1,
        AutoBackupFolderPath_Field=1,
        HikeType_Field=1
    }
}

/*
 * Holds one set of application-wide settings together with two child lists: preference values and
 * employee asset tags. The parameterless constructor creates both lists empty. The 34-argument
 * constructor copies its arguments into same-named properties but does not create the lists, so
 * they stay null on that path. Many properties are not constructor arguments and keep their
 * defaults until assigned. Every b-prefixed flag here is an int, and the leave period bounds are
 * longs.
 */
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class SettingsDS : Infrastructure.EntityBase
    {
        public SettingsDS()
        {
            PreferenceValue_DetailsDSList = new List<PreferenceValue_DetailsDS>();
            EmployeeAssetTagDetailsDSList = new List<EmployeeAssetTagDetailsDS>();
        }
        /// <summary>
        /// Many adjacent parameters share the int type, so a swapped pair such as iEmployeeRole and
        /// iManagerRole compiles without error, and named arguments guard against that. The five
        /// strings are also positional, in the order sApplicationUrl, sApplicationPath,
        /// sDatabasePath, sOnlineExamUrl, sFileSystemDbUrl, which differs from the order of the
        /// assignments below.
        /// </summary>
        public SettingsDS(int iTransId, int iEntryType, int iTimeCardEntryType, int iDailyPayrollEntryType, int iComponentId, int bAllowFILO, int bAllowSwipeCode,
            int bIsMultiSwipe, int bAllRecruiters, int bAllDays, int bWeeklyAttendanceType, int bWeeklyAttendanceAutomaticType, int PresentForBothPreviousAndNext,
            int PresentForEitherPreviousOrNext, int iJobGrade, int iSkillGrade, int iAppraisalGrade, int iCandidateLayout, int iLOP, int iEmployeeRole, int iManagerRole, int iTrainingGrade, long dLeavePeriodStartDate,
            long dLeavePeriodEndDate, string sApplicationUrl, string sApplicationPath, string sDatabasePath, string sOnlineExamUrl, string sFileSystemDbUrl,
            int iForgotPasswordTemplate, int bAllowLeaveRequestAdvancePaymentDays, int bAllowResignationRequestBeforeDays,
            int bTrainingPlanRequired, int iIsEmpNotToLoad)
        {

            // Each assignment copies the argument of the same name. None reads another property,
            // so their order has no effect.
            this.iTransId = iTransId;
            this.iEntryType = iEntryType;
            this.iTimeCardEntryType = iTimeCardEntryType;
            this.iDailyPayrollEntryType = iDailyPayrollEntryType;
            this.iComponentId = iComponentId;
            this.bAllowFILO = bAllowFILO;
            this.bAllowSwipeCode = bAllowSwipeCode;
            this.bIsMultiSwipe = bIsMultiSwipe;
            this.bAllRecruiters = bAllRecruiters;
            this.bAllDays = bAllDays;
            this.bWeeklyAttendanceType = bWeeklyAttendanceType;
            this.bWeeklyAttendanceAutomaticType = bWeeklyAttendanceAutomaticType;
            this.PresentForBothPreviousAndNext = PresentForBothPreviousAndNext;
            this.PresentForEitherPreviousOrNext = PresentForEitherPreviousOrNext;
            this.iJobGrade = iJobGrade;
            this.iSkillGrade = iSkillGrade;
            this.iAppraisalGrade = iAppraisalGrade;
            this.iCandidateLayout = iCandidateLayout;
            this.iLOP = iLOP;
            this.iManagerRole = iManagerRole;
            this.iEmployeeRole = iEmployeeRole;
            this.iTrainingGrade = iTrainingGrade;
            this.dLeavePeriodStartDate = dLeavePeriodStartDate;
            this.dLeavePeriodEndDate = dLeavePeriodEndDate;

            this.sFileSystemDbUrl = sFileSystemDbUrl;
            this.sOnlineExamUrl = sOnlineExamUrl;
            this.sApplicationPath = sApplicationPath;
            this.sApplicationUrl = sApplicationUrl;
            this.sDatabasePath = sDatabasePath;
            this.iForgotPasswordTemplate = iForgotPasswordTemplate;
            this.bAllowLeaveRequestAdvancePaymentDays = bAllowLeaveRequestAdvancePaymentDays;
            this.bAllowResignationRequestBeforeDays = bAllowResignationRequestBeforeDays;
            this.bTrainingPlanRequired = bTrainingPlanRequired;
            this.iIsEmpNotToLoad = iIsEmpNotToLoad;
        }
        public int iForgotPasswordTemplate { get; set; }
        public int iManagerRole { get; set; }
        public int iEmployeeRole { get; set; }
        public int iTransId { get; set; }
        public int iEntryType { get; set; }
        public int iTimeCardEntryType { get; set; }
        public int iDailyPayrollEntryType { get; set; }
        public int iComponentId { get; set; }
        public int bAllowFILO { get; set; }
        public int bAllowSwipeCode { get; set; }
        public int bIsMultiSwipe { get; set; }
        public int bAllDays { get; set; }
        public int bWeeklyAttendanceType { get; set; }
        public int bWeeklyAttendanceAutomaticType { get; set; }
        public int PresentForBothPreviousAndNext { get; set; }
        public int PresentForEitherPreviousOrNext { get; set; }
        public int bAllRecruiters { get; set; }
        public int iJobGrade { get; set; }
        public int iSkillGrade { get; set; }
        public int iAppraisalGrade { get; set; }
        public int iVersion { get; set; }
        public int iCandidateLayout { get; set; }
        public int iLOP { get; set; }
        public int iTrainingGrade { get; set; }
        /// <summary>
        /// The leave period bounds are longs rather than DateTime, so their encoding is set by
        /// whoever fills them. The constructor copies them without checking that the start is
        /// before the end.
        /// </summary>
        public long dLeavePeriodStartDate { get; set; }
        public long dLeavePeriodEndDate { get; set; }
        /// <summary>
        /// Apart from the five strings, the two bAllow flags, bTrainingPlanRequired and
        /// iIsEmpNotToLoad, nothing from here down comes from the constructor, so the rest stay at
        /// their defaults until assigned.
        /// </summary>
        public int bPresentDayForAttendance { get; set; }
        public string sFileSystemDbUrl { get; set; }
        public string sApplicationPath { get; set; }
        public string sDatabasePath { get; set; }
        public string sOnlineExamUrl { get; set; }
        public string sApplicationUrl { get; set; }
        /// <summary>
        /// iLeaveTypeNegativeTolerance and iNeagativeTolearanceLeaveType are strings, while
        /// iAllowNegativeTolerance is an int.
        /// </summary>
        public string iLeaveTypeNegativeTolerance { get; set; }
        public string iNeagativeTolearanceLeaveType { get; set; }
        public int iAllowNegativeTolerance { get; set; }
        public int iType { get; set; }
        public int bIndividualFamilyTickets { get; set; }
        public int bAutoPostDailyToMonthly { get; set; }
        public int bApplyLeaveFromDailyPayroll { get; set; }
        public int bShowAbsentStatus { get; set; }
        public int iAllowApprovalForPayroll { get; set; }
        public int iDateFormat { get; set; }
        public int iCalendarType { get; set; }
        public int bMonthlyManPower { get; set; }
        public int bDontconsidermanpowerPlanning { get; set; }
        public int bNeedClearanceOnLeaveSettlement { get; set; }
        public int bNeedClearanceOnFinalSettlement { get; set; }
        public int bAllowResignationRequestBeforeDays { get; set; }
        public int bAllowLeaveRequestAdvancePaymentDays { get; set; }
        public int bTrainingPlanRequired { get; set; }

        public int iEmployeeAssetBodyId { get; set; }
        public int iTagId { get; set; }
        public string Prefix { get; set; }
        /// <summary>
        /// Created empty only by the parameterless constructor, so code using the full constructor
        /// must assign it before adding values; the same holds for EmployeeAssetTagDetailsDSList.
        /// </summary>
        public List<PreferenceValue_DetailsDS> PreferenceValue_DetailsDSList { set; get; }
        public List<EmployeeAssetTagDetailsDS> EmployeeAssetTagDetailsDSList { set; get; }
        public int iIsEmpNotToLoad { set; get; }

    }

    /// <summary>
    /// One preference value, addressed by category id and field id, carried in
    /// SettingsDS.PreferenceValue_DetailsDSList.
    /// </summary>
    public class PreferenceValue_DetailsDS
    {
        public int iCategoryId { get; set; }
        public int iFieldId { get; set; }
        /// <summary>
        /// Kept as a string whatever the preference's kind, so numeric or date values must be
        /// parsed by the reader.
        /// </summary>
        public string iValue { get; set; }
    }

    /// <summary>
    /// One employee asset tag row carried in SettingsDS.EmployeeAssetTagDetailsDSList. It has only
    /// the default constructor, so every value is set by assignment.
    /// </summary>
    public class EmployeeAssetTagDetailsDS
    {
        public int iTagId { get; set; }
        public string sTagName { get; set; }
        public int iBodyId { get; set; }
        public string sModuleName { get; set; }
        public int iParentField { get; set; }
    }
}

/*
 * Data holders for leave settings. Leave_DetailsDS carries one set of a leave component's rules
 * and holds lists of eligibility slabs, salary slabs, group links and employee-status links, while
 * LeavesDetailsRevisionsDS gathers several such Leave_DetailsDS objects under one component id.
 * None of the classes computes, validates or cross-checks anything, so every rule about ranges or
 * consistency lives in whatever code fills and reads them. Rows refer to each other only through
 * integer ids such as iLeaveDetailsId and iTemplateId, never by object reference. Every list in
 * this file starts null until a caller assigns it.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    /// <summary>
    /// Holds a component id next to a list of Leave_DetailsDS objects. Nothing here checks that
    /// each entry's iComponentId equals this one.
    /// </summary>
    public class LeavesDetailsRevisionsDS:EntityBase
    {

        #region Properties



        public int iComponentId { get; set; }

        /// <summary>
        /// No constructor is declared, so this is null on a new instance; Add on it throws until a
        /// list is assigned.
        /// </summary>
        public List<Leave_DetailsDS> revisions { get; set; }


        #endregion

        #region EntityBaseImplementation
        /// <summary>
        /// Auto-property with no logic; any version counting or comparison happens outside this
        /// class.
        /// </summary>
        public int iVersion
        {
            get;
            set;
        }
        #endregion
    }
    /// <summary>
    /// Because of [Serializable], formatter-based serialization writes every field, including the
    /// compiler-generated backing fields of the auto-properties. Renaming or retyping a member
    /// therefore changes the stored shape and can break reading data written earlier.
    /// </summary>
    [Serializable]
    public class LeaveEligibilitySlab_DetailsDS : EntityBase
    {
        public LeaveEligibilitySlab_DetailsDS()
        { }
        /// <summary>
        /// Sets the six values passed in. iTemplateId and iVersion are not parameters, so a slab
        /// built here has 0 in both until they are assigned.
        /// </summary>
        public LeaveEligibilitySlab_DetailsDS(int iLeaveEligibilitySlabID,
            int iLeaveDetailsId,
            int iServicePeriodType,
            float fServicePeriodVal,
            float fLeaveEntitlement,
            bool bAllowProportionateCalc)
        {
            this.iLeaveEligibilitySlabID = iLeaveEligibilitySlabID;
            this.iLeaveDetailsId = iLeaveDetailsId;
            this.iServicePeriodType = iServicePeriodType;
            this.fServicePeriodVal = fServicePeriodVal;
            this.fLeaveEntitlement = fLeaveEntitlement;
            this.bAllowProportionateCalc = bAllowProportionateCalc;
        }

        /// <summary>
        /// The ids are plain ints and no reference to a Leave_DetailsDS object is kept. A slab can
        /// be copied or moved between parents, and only the ids decide which parent it belongs to.
        /// </summary>
        public int iLeaveEligibilitySlabID { get; set; }
        public int iLeaveDetailsId { get; set; }
        public int iTemplateId { get; set; }
        public int iServicePeriodType { get; set; }
        /// <summary>
        /// Single-precision float, so a value such as 0.1 is stored approximately and an exact
        /// equality test against a decimal literal can fail.
        /// </summary>
        public float fServicePeriodVal { get; set; }
        public float fLeaveEntitlement { get; set; }
        public bool bAllowProportionateCalc { get; set; }
        
        #region EntityBase Implementation
        public int iVersion
        {
            get;
            set;
        }
        #endregion
    }
    [Serializable]
    public class LeaveSalarySlab_DetailsDS : EntityBase
    {

        public LeaveSalarySlab_DetailsDS()
        { }
        /// <summary>
        /// Sets the six values passed in. iTemplateId and iVersion again stay 0, so a salary slab
        /// built here carries no template link until one is assigned.
        /// </summary>
        public LeaveSalarySlab_DetailsDS(int iLeavesSalarySlabID, 
            int iLeaveDetailsId,
            float fLeaves,
            float fRateofPay,
            float fVacationEligibleDays,
            float fGratuityEligibleDays)
        {
            this.iLeavesSalarySlabID = iLeavesSalarySlabID;
            this.iLeaveDetailsId = iLeaveDetailsId;
            this.fLeaves = fLeaves;
            this.fRateofPay = fRateofPay;
            this.fVacationEligibleDays = fVacationEligibleDays;
            this.fGratuityEligibleDays = fGratuityEligibleDays;
        }

        public int iLeavesSalarySlabID { get; set; }
        public int iLeaveDetailsId { get; set; }
        public int iTemplateId { get; set; }
        public float fLeaves { get; set; }
        /// <summary>
        /// fRateofPay and the eligible-day counts are floats and are stored as given; nothing here
        /// limits their range or sign.
        /// </summary>
        public float fRateofPay { get; set; }
        public float fVacationEligibleDays { get; set; }
        public float fGratuityEligibleDays { get; set; }

        #region EntityBase Implementation
        public int iVersion
        {
            get;
            set;
        }
        #endregion
    }
    [Serializable]
    public class Leave_DetailsDS : EntityBase
    {
        /// <summary>
        /// Sets the three formula strings and the description to empty strings rather than null. A
        /// bare new Leave_DetailsDS() binds here and not to the all-optional constructor below,
        /// because C# prefers the overload that needs no default arguments.
        /// </summary>
        public Leave_DetailsDS()
        {
             sLeaveEligibilityFormula = "";
             sLeaveSalFormula = "";
             sEncashFormula = "";
             sDescription = "";
        }
        /// <summary>
        /// Every parameter is optional, so callers can pass a few by name. Any string parameter
        /// left out arrives as null, unlike the empty strings set by the parameterless constructor.
        /// For example, new Leave_DetailsDS(iGender: 1) leaves sDescription null, while new
        /// Leave_DetailsDS() makes it "". Positional calls depend on the exact parameter order,
        /// which differs from the member order below; for instance bPaymentType is the last
        /// parameter.
        /// </summary>
        public Leave_DetailsDS(
            long dDateOfRevision = 0,
            long dDateOfApplicable = 0,
            int iLeaveApplicableTo = 0,
            int iGender = 0,
            int iExperianceType = 0,
            float fMinExpToAvailLeave = 0.0F,
            int iLeaveEligibilityType = 0,
            float fLeaveEntitlement = 0.0F,
            int iServicePeriodType = 0,
            int iCutoffDay = 0,
            float fServicePeriodVal = 0.0F,
            bool bServicePeriodBasedOn = false,
            int iWorkedDayRules = 0,
            int iSysParameterID = 0,
            string sLeaveEligibilityFormula = null,
            int iLeaveSalaryType = 0,
            float fLeaveFixedAmountVal = 0.0F,
            bool bPayGroupType = false,
            int iLeaveSalPayCode = 0,
            string sLeaveSalFormula = null,
            int iCountHolidayRules = 0,
            float fMaxAccumulatableToNextPeriod = 0.0F,
            float fMaxAccumulatableToNextYear = 0.0F,
            int iElapsePeriod = 0,
            float fElapsePeriodVal = 0.0F,
            bool bEncashExcessLeaves = false,
            bool bEncashable = false,
            int iCalcAmountBasedOn = 0,
            int iEncashLeaveSalPayGroup = 0,
            float fWorkingDays = 0.0F,
            float fMaxEncashable = 0.0F,
            float fMinEncashable = 0.0F,
            int iMaxNoTimesInService = 0,
            float fMinLeavesAtTime = 0.0F,
            float fMaxLeavesAtTime = 0.0F,
            int iMiscellaneous = 0,
            int iLapseTimeType = 0,
            float fLapseTime = 0.0F,
            int iTemplateId = 0,
            int iLeavesDetailsId = 0,
            int iComponentId = 0,
            string sEncashFormula = null,
            int iEncashablePayGroupBasedOn = 0,
            int iEarlyRetFromLeaveFlag = 0,
            int iEncashLeaveSalPayGroupId = 0,
            bool bInclude = false,
            string sDescription = null,
            bool bMaxAccumulatableToNextPeriod = false,
            bool bElapsePeriod = false,
            bool bMaxAccumulatableToNextYear = false,
            bool bElapseYear = false,
            int iElapseYear = 0,
            float fElapseYearVal = 0.0F,
            bool bEncashExcessLeavesYear = false,
            bool Miscellaneous_AnnualLeave = false,
            float fAllowLeaveRequestAdvancePaymentDays = 0.0F,
            int bPaymentType = 0)
        {
            this.dDateOfRevision = dDateOfRevision;
            this.dDateOfApplicable = dDateOfApplicable;
            // The int argument widens implicitly into the long field iLeaveApplicableTo, so every
            // int value fits unchanged.
            this.iLeaveApplicableTo = iLeaveApplicableTo;
            this.iGender = iGender;
            this.iExperianceType = iExperianceType;
            this.fMinExpToAvailLeave = fMinExpToAvailLeave;
            this.iLeaveEligibilityType = iLeaveEligibilityType;
            this.fLeaveEntitlement = fLeaveEntitlement;
            this.iServicePeriodType = iServicePeriodType;
            this.iCutoffDay = iCutoffDay;
            this.fServicePeriodVal = fServicePeriodVal;
            this.bServicePeriodBasedOn = bServicePeriodBasedOn;
            this.iWorkedDayRules = iWorkedDayRules;
            this.iSysParameterID = iSysParameterID;
            this.sLeaveEligibilityFormula = sLeaveEligibilityFormula;
            this.iLeaveSalaryType = iLeaveSalaryType;
            this.fLeaveFixedAmountVal = fLeaveFixedAmountVal;
            this.bPayGroupType = bPayGroupType;
            this.iLeaveSalPayCode = iLeaveSalPayCode;
            this.sLeaveSalFormula = sLeaveSalFormula;
            this.iCountHolidayRules = iCountHolidayRules;
            this.fMaxAccumulatableToNextPeriod = fMaxAccumulatableToNextPeriod;
            this.fMaxAccumulatableToNextYear = fMaxAccumulatableToNextYear;
            this.iElapsePeriod = iElapsePeriod;
            this.fElapsePeriodVal = fElapsePeriodVal;
            this.bEncashExcessLeaves = bEncashExcessLeaves;
            this.bEncashable = bEncashable;
            this.iCalcAmountBasedOn = iCalcAmountBasedOn;
            this.iEncashLeaveSalPayGroup = iEncashLeaveSalPayGroup;
            this.fWorkingDays = fWorkingDays;
            this.fMaxEncashable = fMaxEncashable;
            this.fMinEncashable = fMinEncashable;
            this.iMaxNoTimesInService = iMaxNoTimesInService;
            this.fMinLeavesAtTime = fMinLeavesAtTime;
            this.fMaxLeavesAtTime = fMaxLeavesAtTime;
            this.iMiscellaneous = iMiscellaneous;
            this.iLapseTimeType = iLapseTimeType;
            this.fLapseTime = fLapseTime;
            this.iTemplateId = iTemplateId;
            this.iLeavesDetailsId = iLeavesDetailsId;
            this.iComponentId = iComponentId;
            this.sEncashFormula = sEncashFormula;
            this.iEncashablePayGroupBasedOn = iEncashablePayGroupBasedOn;
            this.iEarlyRetFromLeaveFlag = iEarlyRetFromLeaveFlag;
            this.iEncashLeaveSalPayGroupId = iEncashLeaveSalPayGroupId;
            this.bInclude = bInclude;
            this.sDescription = sDescription;
            this.bMaxAccumulatableToNextPeriod = bMaxAccumulatableToNextPeriod;
            this.bElapsePeriod = bElapsePeriod;
            this.bMaxAccumulatableToNextYear = bMaxAccumulatableToNextYear;
            this.bElapseYear = bElapseYear;
            this.iElapseYear = iElapseYear;
            this.fElapseYearVal = fElapseYearVal;
            this.bEncashExcessLeavesYear = bEncashExcessLeavesYear;
            this.Miscellaneous_AnnualLeave = Miscellaneous_AnnualLeave;
            this.bPaymentType = bPaymentType;
            this.fAllowLeaveRequestAdvancePaymentDays = fAllowLeaveRequestAdvancePaymentDays;
        }
        #region Local Variables
        #endregion
        #region Properties

        /// <summary>
        /// Many members below are not constructor parameters and keep 0, false or null after either
        /// constructor runs. Examples are bConsiderDateofJoing, iVersion, iSequenceId, the slab,
        /// group and status lists, IsActive, sAbbreviation and the two restriction values. The long
        /// date members are stored as given; their encoding is decided by the code that fills them.
        /// </summary>
        public long dDateOfRevision { get; set; }
        public long dDateOfApplicable { get; set; }
        /// <summary>
        /// iLeaveApplicableTo is a public field, not a property. The same holds for
        /// iWorkedDayRules, iCountHolidayRules, iMiscellaneous, iEarlyRetFromLeaveFlag,
        /// iComponentId, ComponentName, sComponentName, bInclude, sDescription and the four
        /// iExclude members. Data binding and serializers that look only at properties skip these,
        /// so turning a member from a field into a property, or back, changes what such tools see.
        /// </summary>
        public long iLeaveApplicableTo;
        public int iGender { get; set; }
        /// <summary>
        /// bPaymentType and several other b-prefixed members, such as bAllowNegativeLeaves and
        /// bProrataLeaveSalary, are int rather than bool. They can hold any integer, and nothing
        /// here restricts them to 0 or 1.
        /// </summary>
        public int bPaymentType { get; set; }
        public int iExperianceType { get; set; }
        public float fMinExpToAvailLeave { get; set; }
        public int iLeaveEligibilityType { get; set; }
        public float fLeaveEntitlement { get; set; }
        public int iServicePeriodType { get; set; }
        public int bConsiderDateofJoing { get; set; }
        public int iCutoffDay { get; set; }
        public float fServicePeriodVal { get; set; }
        public bool bServicePeriodBasedOn { get; set; }
        public int iWorkedDayRules;
        public int iSysParameterID { get; set; }
        public string sLeaveEligibilityFormula { get; set; }
        public int iLeaveSalaryType { get; set; }
        public float fLeaveFixedAmountVal { get; set; }
        public bool bPayGroupType { get; set; }
        public int iLeaveSalPayCode { get; set; }
        public string sLeaveSalFormula { get; set; }
        public int iCountHolidayRules;
        public bool bEncashable { get; set; }
        public bool Miscellaneous_AnnualLeave { get; set; }
        public bool Miscellaneous_MInmumServiceEligibility { get; set; }
        public int iCalcAmountBasedOn { get; set; }
        public string sEncashFormula { get; set; }
        public int iEncashablePayGroupBasedOn { get; set; }
        public int iEncashLeaveSalPayGroupId { get; set; }
        public int iEncashLeaveSalPayGroup { get; set; }
        public float fWorkingDays { get; set; }
        public float fMaxEncashable { get; set; }
        public float fMinEncashable { get; set; }
        public int iMaxNoTimesInService { get; set; }
        public float fMinLeavesAtTime { get; set; }
        public float fMaxLeavesAtTime { get; set; }
        public float fLeaveEncashPeriod { get; set; }
        public int iMiscellaneous;
        public int iLapseTimeType { get; set; }
        public float fLapseTime { get; set; }
        public int iTemplateId { get; set; }
        public int iLeavesDetailsId { get; set; }
        public int iEarlyRetFromLeaveFlag;
        public int iVersion { get; set; }
        public int iSequenceId { get; set; }
        /// <summary>
        /// The child slabs are only held in this list. Nothing copies iLeavesDetailsId or
        /// iTemplateId into each slab's iLeaveDetailsId or iTemplateId, so whoever builds the
        /// object decides whether they match.
        /// </summary>
        public List<LeaveEligibilitySlab_DetailsDS> EligibilitySlab { get; set; }
        public List<LeaveSalarySlab_DetailsDS> SalarySlabs { get; set; }
        public int iComponentId;
        /// <summary>
        /// ComponentName and sComponentName are separate fields. Nothing here copies one into the
        /// other, so either can be null while the other is set.
        /// </summary>
        public string ComponentName;
        public string sComponentName;
        public bool bLoadLatest { get; set; }
        public bool bInclude;
        public bool bAccumulatable { get; set; }
        public bool bMaxAccumulatableToNextPeriod { get; set; }
        public float fMaxAccumulatableToNextPeriod { get; set; }
        public bool bElapsePeriod { get; set; }
        public int iElapsePeriod { get; set; }
        public float fElapsePeriodVal { get; set; }
        public bool bEncashExcessLeaves { get; set; }
        public string sDescription;
        public bool bMaxAccumulatableToNextYear { get; set; }
        public float fMaxAccumulatableToNextYear { get; set; }
        public bool bElapseYear { get; set; }
        public int iElapseYear { get; set; }
        public float fElapseYearVal { get; set; }
        public bool bEncashExcessLeavesYear { get; set; }
        public int IsActive { get; set; }
        public string sLeaveGroupName { get; set; }
        public int bAllowNegativeLeaves { get; set; }
        public int bAllowAdvanceLeaves { get; set; }
        public int bCalculateEligibilityDate { get; set; }
        public int bConsiderLastLeaveType { get; set; }
        public int bProrataLeaveEnchSalary { get; set; }
        public int bProrataLeaveSalary { get; set; }
        public float fProrataLeaveEligibility { get; set; }
        public List<LeaveGroup_DetailsDs> LeaveGroup_DetailsDs { get; set; }
        public List<Leaves_EmpSatus_DetailsDS> leaves_EmpSatus_DetailsDS { get; set; }
        public int iLeaveEntitlementPeriod { get; set; }
        public int bExcludeDailyPublicHolidays { get; set; }
        public int bExcludeDailyWeeklyOffs { get; set; }
        public int bConsiderDailyPayroll { get; set; }
        /// <summary>
        /// These four members are bool fields, unlike the int b-prefixed flags above, so they hold
        /// only true or false and default to false.
        /// </summary>
        public bool iExcludeWeeklyOffs;
        public bool iExcludeWeeklyOffs_ForPaidLeaves;
        public bool iExcludePublicHolidays;
        public bool iExcludePublicHolidays_ForPaidLeaves;
        public float fAllowLeaveRequestAdvancePaymentDays { get; set; }
        public string sAbbreviation { get; set; }
        public float fRestrictFutureDatedLeaveDays { get; set; }
        public float fRestrictBackDatedLeaveDays { get; set; }
        #endregion

    }

    /// <summary>
    /// Plain row of five ids. Unlike the classes above, it has no [Serializable] attribute, no
    /// EntityBase base and no iVersion.
    /// </summary>
    public class LeaveGroup_DetailsDs
    {
        public int iGroupId { get; set; }
        public int iComponentId { get; set; }
        public int iTemplateId { get; set; }
        public int iLeavesDetailsId { get; set; }
        public int iMiscellaneous { get; set; }
    }

    /// <summary>
    /// Pairs a leave-details id with an employee-status id. Its iLeaveDetailsId lacks the s in
    /// Leave_DetailsDS.iLeavesDetailsId, which matters to any mapping done by member name.
    /// </summary>
    public class Leaves_EmpSatus_DetailsDS
    {
        public int iLeaveDetailsId { get; set; }
        public int iEmpStatusId { get; set; }
    }
}

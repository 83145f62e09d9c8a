/*
 * Declares integer-backed enumerations for the ObdeLix.DS layer: user selection, shortlisting,
 * payroll slabs, time and attendance, travel, workflow actions and triggers, screen and security
 * types, login origins and text casing, plus SSO app ids in a nested REDIS namespace. Every member
 * either has an explicit value or follows one, so these declarations fix the numbers. Several
 * enums start at 1 or another non-zero value, so their default value of 0 names no member.
 */
namespace ObdeLix.DS
{
    #region Enums

    /// <summary>
    /// Starts at 1, so an unassigned UserType field holds 0, which matches no member and makes
    /// Enum.IsDefined return false.
    /// </summary>
    public enum UserType
    {
        Users = 1,
        Roles = 2,
        Hierarchy = 3,
        Self = 4,
        SubstituteEmp = 5,
        ReportingTo = 6,
        PickFromScreen = 7
    }
    public enum ShortList
    {
        SEARCH = 1,
        CANDIDATE = 2,
        RESUME = 3
    }
    /// <summary>
    /// NONE = 0 makes the default value a named member, and the other criteria run from 1 to 13
    /// with no gaps.
    /// </summary>
    public enum ShortListCriteria
    {
        NONE = 0,
        JOB = 1,
        POSITION = 2,
        SOURCE = 3,
        YEARS_OF_EXP = 4,
        ORGANIZATION = 5,
        CITY = 6,
        ZIPCODE = 7,
        EDU_INSTITUTES = 8,
        EDU_QUAL = 9,
        SPECIALIZATION = 10,
        CERTIFICATES = 11,
        SKILLS = 12,
        COUNTRY = 13
    }

    public enum ShortlistStatus
    {
        NONE = 0,
        REJECTED = 1,
        SHORTLIST = 2
    }
    public enum ShowType
    {
        POPUP = 1,
        SCREEN = 2
    }
    /// <summary>
    /// EARNING and DEDUCTION have the same values, 0 and 1, as in ToCalculate, but the two are
    /// distinct types and converting between them needs a cast.
    /// </summary>
    public enum SlabInputType
    {
        EARNING = 0,
        DEDUCTION = 1,
        FORMULA = 2
    }
    public enum SlabType
    {
        Individual = 1,
        Individual_Women = 2,
        SeniorCitizen = 3,
        Surcharges = 4,
        SeniorCitizenGreaterThan80 = 5
    }
    public enum SortBy
    {
        ASCENDING = 0,
        DESCENDING = 1
    }
    public enum SourceTypes
    {
        Dll = 0,
        JavaScript = 1,
        StoredProcedure = 2,
        WebService = 3
    }
    public enum SwipeFields
    {
        EMPID = 0,
        DATEIN = 1,
        TIMEIN = 2,
        DATEOUT = 3,
        TIMEOUT = 4
    }
    public enum SyncPatternFilterType
    {
        Both = 0,
        FromDate = 1,
        ToDate = 2
    }
    /// <summary>
    /// Values run 0 to 5 in declaration order, so Daily is the default. Hours and Minutes come
    /// after Yearly, so numeric order is not duration order.
    /// </summary>
    public enum SyncPatternType
    {
        Daily = 0,
        Weekly = 1,
        Monthly = 2,
        Yearly = 3,
        Hours = 4,
        Minutes = 5
    }
    /// <summary>
    /// None is -1, so default(SystemParameterTypes) is PT, not None; code that needs None must
    /// assign it explicitly.
    /// </summary>
    public enum SystemParameterTypes
    {
        None = -1,
        PT = 0,
        ESI = 1,
        ETDS = 2,
        GRATUITY = 3,
        PF = 4,
        CPF = 5
    }
    public enum TemplateType
    {
        SMS_Templates = 1,
        Email_Templates = 2,
        DashBoard_Templates = 3
    }
    public enum TimeBasedOTSelection
    {
        OT = 1,
        HOT = 2,
        WOT = 3
    }
    public enum TimeCardEntryType
    {
        SINGLEEMPLOYEESINGLEDAY = 0,
        SINGLEEMPLOYEEMULTIPLEDAYSS = 1,
        MULTIPLEEMPLOYEESINGLEDAY = 2,
        MULTIPLEEMPLOYEEMULTIPLEDAYS = 3
    }
    public enum TimeFormat
    {
        IS12HOURS = 0,
        IS24HOURS = 1
    }
    public enum ToCalculate
    {
        EARNING = 0,
        DEDUCTION = 1
    }
    /// <summary>
    /// Values start at 141, so the default of 0 names no member.
    /// </summary>
    public enum TrainingChargesType
    {
        PERHOUR = 141,
        PERSESSION = 142,
        PERPROGRAM = 143,
        PERCANDIDATE = 144
    }
    #region Transportation
    public enum TravelClassTypes
    {
        Select = 0,
        FirstClass = 1,
        Business = 2,
        Economy = 3
    }
    public enum TravelTypeValue
    {
        Select = 0,
        OneWay = 1,
        Return = 2
    }
    #endregion Transportation

    /// <summary>
    /// A cast from int maps 0 and 1 to these members; any other int also casts without error, but
    /// to an unnamed value.
    /// </summary>
    public enum TrueorFalse
    {
        FALSE = 0,
        TRUE = 1
    }
    public enum TypeOfAssignment
    {
        RANGE = 0,
        WEEKLY = 1,
        DAILY = 2
    }

    
    /// <summary>
    /// Only Sunday has an explicit value, and Monday through Saturday take 1 to 6 in order, as in
    /// System.DayOfWeek. Inserting a member mid-list would shift every later value.
    /// </summary>
    public enum WeekDays
    {
        Sunday = 0,
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday
    }
    #region Work Flow
    public enum WorkFlow_ActionType
    {
        None = 0,
        Normal = 1,
        TimeBased=2
    }
    public enum WorkflowAccountsFields
    {
        DRAccount = 1,
        CRAccount = 2,
        Amount = 3

    }
    public enum WorkflowActions
    {
        None = 0,
        Email=1,
        Sms=2,
        Task=3,
        UpdateModule=4,
        ExternalModule=5,
        Notifications=6,
        CreateModule = 7,
        Sharing=8,
        LinkModule = 9,
        Predefined = 10,   
        FAPosting = 11
    }
    public enum WorkflowEvent
    {
        None = 0,
        Create = 1,
        Update = 2,
        Delete = 3,
        Approve = 4,
        Reject = 5,
        Periodic = 6
    }
    public enum WorkflowFAPostings
    {
        FAPostings = 100000
    }
    public enum WorkflowOnpredefinedaction
    {
        AutoBackup = 1,
        Notification = 2,
        ShiftAsignment = 3,
        SwipecardImport = 4,
        DailyToMonthlyImport = 5,
        Escalations = 6
    }
    /// <summary>
    /// Day is 6, declared after Year at 5, so comparing values numerically does not order the units
    /// by length.
    /// </summary>
    public enum WorkflowTimeFlage
    {
        None = 0,
        Minutes = 1,
        Hours = 2,
        Week = 3,
        Month = 4,
        Year = 5,
        Day = 6
    }
    public enum WorkflowTimeTrigger
    {
        None = 0,
        Before = 1,
        After = 2
    }
    public enum WorkflowUpdateWith
    {
        None = 0,
        Field = 1,
        Value = 2,
        Formula=3
    }
    #endregion
    public enum WorkingDays
    {
        CALENDARDAYS = 0,
        FIXED = 1,
        FORMULA = 2
    }
    public enum YearStartDate
    {
        FINANCIALYEAR = 0,
        SELECTEDDATE = 1
    }
    /// <summary>
    /// Shares Hierarchy = 3 and SubstituteEmp = 5 with UserType but names 1, 2 and 4 differently
    /// and adds Select = 0; converting between the two types needs a cast.
    /// </summary>
    public enum iRuleUserType
    {
        Select = 0,
        User = 1,
        Role = 2,
        Hierarchy= 3,
        Logged_in_User = 4,
        SubstituteEmp = 5
    }
    public enum iScreenTypes
    {
        NONE = 0,
        SCREEN = 1,
        MASTER = 2,
        LISTMASTER = 3,
        REPORTS = 4
    }
    public enum iSecurityFields
    {
        PAGEVIEW = 0,
        LISTVIEW = 1,
        REPORTS = 2,
        DASHLETS = 3
    }
    public enum isLoginFrom
    {
        FOCUS = 0,
        ESS = 1,
        ONLINEEXAM = 2,
        CANDIDATE = 3,
        Agent = 4,
        Help = 5
    }
    #endregion

    public enum characterCasing
    {
        None = 0,
        Upper = 1,
        Lower = 2,
        ProperSentence = 3
    }


    #region SSO Enums
    namespace REDIS
    {
        /// <summary>
        /// SSO values for allowed apps
        /// </summary>
        public enum SSOAPPId
        {
            /// <summary>
            /// SSOAPPId lives in ObdeLix.DS.REDIS, so code outside it needs the qualified name or a
            /// using; numbering starts at 1, leaving 0 unnamed.
            /// </summary>
            FOCUS = 1,
            CRM = 2,
            HCM = 3
        }

    }

    #endregion


}

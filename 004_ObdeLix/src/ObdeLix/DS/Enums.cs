/*
 * Defines integer-backed option sets used across the ObdeLix.DS namespace. Many members carry
 * explicit, non-contiguous values, so the number is what a stored or cast integer is matched
 * against: reordering members changes nothing, but changing a value changes which member an
 * existing integer maps to. Enums that start above zero have no member for 0, the default of an
 * unset field.
 */
namespace ObdeLix.DS
{
    /// <summary>
    /// Starts at 1, so default(AirTicketType) is 0, matches no name, and Enum.IsDefined returns
    /// false for it.
    /// </summary>
    public enum AirTicketType
    {
        Personal = 1,
        Spouse = 2,
        Child = 3,
        Infant = 4,
        Adult = 5,
        Family = 6
    }

    public enum AlertType
    {
        Mail = 1,
        Calender = 2,
        Task = 3,
        WorkFlowNotification = 4,

    }

    /// <summary>
    /// Same numbers as AlignmentTypes, so a cast between those two keeps the meaning; a cast to
    /// Allignment does not.
    /// </summary>
    public enum AlignText
    {
        LEFT = 0,
        CENTER = 1,
        RIGHT = 2
    }

    /// <summary>
    /// Right is listed before Center, but the values still equal AlignText's: Left 0, Center 1,
    /// Right 2.
    /// </summary>
    public enum AlignmentTypes
    {
        Left = 0,
        Right = 2,
        Center = 1,

    }

    /// <summary>
    /// Numbered from 1 with Center last: casting AlignText.CENTER (1) to this enum yields Left, so
    /// values from the other alignment enums must be mapped by name rather than cast.
    /// </summary>
    public enum Allignment
    {
        Left = 1,
        Right = 2,
        Center = 3
    }

    public enum AllowanceTypes
    {
        General = 0,
        Section_10 = 1
    }

    public enum AnswerTypes
    {
        Manual = 0,
        Automatic = 1
    }

    /// <summary>
    /// One member with value 1; any other integer cast to it is legal but unnamed.
    /// </summary>
    public enum ApiFlag
    {
        IsApi = 1
    }

    public enum ApplicationTypes
    {
        FOCUS = 1,
        ESS = 2
    }

    public enum ApprovalActions
    {
        ON_RECEIVED = 0,
        ON_APPROVAL = 1,
        ON_REJECTION = 2
    }

    public enum ApprovalTypes
    {
        Manual = 0,
        Email = 1
    }

    /// <summary>
    /// Values begin at 3; 0 to 2 have no name.
    /// </summary>
    public enum ArrearType
    {
        Salary_Change = 3,
        Last_Month_Adjustments = 4,
        Mid_Month_Increments = 5,
        LeaveSalary_LateReturn = 6,
        LeaveSalary_EarlyReturn = 7
    }

    public enum Attempts
    {
        ONCE = 0,
        NTIMES = 1,
        INFINIT = 2
    }

    public enum AttendanceType
    {
        AUTOMATIC = 0,
        MANUAL = 1
    }

    public enum AuditActions
    {
        ADD = 0,
        SAVE = 1,
        DELETE = 2
    }

    public enum Audit_ActionType
    {
        NEW = 0,
        UPDATE = 1,
        DELETE = 2,
        MASS_UPDATE = 3
    }

    public enum AuthCriteria
    {
        None = 0,
        SelectedUsers = 1,
        AllUsers = 2,
        Majority = 3,
        Percentage = 4,
        Self = 5
    }

    /// <summary>
    /// None is 0, so an unset status reads as None rather than PENDING.
    /// </summary>
    public enum AuthorizationStatus
    {
        None = 0,
        APPROVED = 1,
        REJECTED = 2,
        PENDING = 3,
        CANCELLED = 4,
        ESCALATED = 5,
        HOLD = 6,
    }

    public enum AutomaticAttendanceType
    {
        BOTHPREVIOUSANDNEXT = 0,
        EITHERPREVIOUSORNEXT = 1,
        PRESENTFORCOMPLETEWEEK = 2,
        NONE = 3
    }

    /// <summary>
    /// Same units and order as DurationType but numbered 91 to 94, so DurationType.MONTHS (2) cast
    /// here is not MONTHS (93).
    /// </summary>
    public enum BondPeriodType
    {
        DAYS = 91,
        WEEKS = 92,
        MONTHS = 93,
        YEARS = 94
    }

    public enum BondTypes
    {
        Service = 1,
        Amount = 2
    }

    public enum CalcValueType
    {
        Value = 1,
        Percentage = 2
    }

    /// <summary>
    /// QUATERLY/QUARTER, HALFYEARLY/HALFYEAR and ANNUALLY/ANNUAL are distinct values (4/9, 5/10,
    /// 6/11), so the pairs never compare equal.
    /// </summary>
    public enum CalculationFrequency
    {
        WEEKLY = 0,
        FORTNIGHTLY = 1,
        MONTHLY = 2,
        SELECTEDMONTHS = 3,
        QUATERLY = 4,
        HALFYEARLY = 5,
        ANNUALLY = 6,
        ONRESIGNATION = 7,
        ONTERMINATION = 8,
        QUARTER = 9,
        HALFYEAR = 10,
        ANNUAL = 11,
        NOOFMONTHS = 12
    }

    public enum CalculationType
    {
        FORMULABASED = 0,
        SLABTYPE = 1,
        SYSTEMPARAMETER = 2,
        EXTERNALSOURCE = 3
    }

    public enum CharacterInputValue
    {
        FrontSlash = 0,
        Dash = 1,
        asterisk = 2,
        UnderScore = 3,
        Space = 4
    }

    public enum ColorCode
    {
        primary = 1,
        info = 2,
        success = 3,
        mint = 4,
        warning = 5,
        danger = 6,
        pink = 7,
        purple = 8,
        dark = 9
    }

    public enum CompanyDetails
    {
        CompanyId = 0
    }

    public enum CompareWith
    {
        None = 0,
        Value = 1,
        Field = 2,
        Formula = 3,
        Stored_Procedure = 4
    }

    /// <summary>
    /// Values jump from LEAVES (5) to MASTERS (11); 6 to 10 are unnamed.
    /// </summary>
    public enum ComponentType
    {
        DAILYINPUT = 0,
        MONTHLYINPUT = 1,
        EARNINGS = 2,
        DEDUCTIONS = 3,
        LOANS = 4,
        LEAVES = 5,
        MASTERS = 11,
        SETTINGS = 12
    }

    public enum Conjunction
    {
        ONLY = 1,
        AND = 2,
        OR = 3
    }

    public enum ConvertionType
    {
        SWIPECARDPOSTFULL = 0,
        SWIPETODAILYPODTFULL = 1
    }

    public enum CurrencyTypes
    {
        Singapore_dollar = 1,
        Indian_rupee = 2,
        Egyptian_Pound = 3,
        Malaysian_Ringgit = 4,
        Philippine_Peso = 5,
        Saudi_Riyal = 6,
        SriLankan_Rupee = 7,
        Turkish_lira = 8,
        US_Dollar = 9
    }

    /// <summary>
    /// Numbered 81 to 90; integers outside that span cast to no named status.
    /// </summary>
    public enum DailyAttendanceStatus
    {
        ABSENT = 81,
        HALFDAYPRESENT = 82,
        HALFDAYPRESENTHALFDAYLEAVE = 83,
        PRESENT = 84,
        PUBLICHOLIDAY = 85,
        WEEKLYOFFS = 86,
        LEAVE = 87,
        HALFDAYPRESENTHALFDAYHOLIDAY = 88,
        OPTIONALHOLIDAY = 89,
        Processed = 90
    }

    public enum DailyBreakType
    {
        PERSONAL = 0,
        OFFICIAL = 1
    }

    public enum DateFormat
    {
        DDMMYYYY = 0,
        MMDDYYYY = 1,
        YYYYMMDD = 2,
        YYYYDDMM = 3,
        MMYYYY = 4,
        YYYYMM = 5,
        YYYY = 6
    }

    public enum DateInterval
    {
        Year = 0,
        HalfYear = 1,
        Quarter = 2,
        Month = 3,
        Day = 4,
        Week = 5,
        Hour = 6,
        Minute = 7,
        Second = 8,
        FortWeek = 9
    }

    public enum DayType
    {
        BEFORE = 0,
        AFTER = 1,
        CURRENT = 2
    }

    /// <summary>
    /// Sunday 0 to Saturday 6, the same numbering as System.DayOfWeek, so a direct cast between the
    /// two keeps the day.
    /// </summary>
    public enum DaysNames
    {
        SUNDAY = 0,
        MONDAY = 1,
        TUESDAY = 2,
        WEDNESDAY = 3,
        THURSDAY = 4,
        FRIDAY = 5,
        SATURDAY = 6
    }

    /// <summary>
    /// Not marked [Flags]: 0, 1, 2, 5 and 8 are separate members, and ToString on any other integer
    /// prints the bare number.
    /// </summary>
    public enum DisplayTypes
    {
        None = 0,
        ReadOnly = 1,
        Mandatory = 2,
        Hidden = 5,
        InfoField = 8
    }

    public enum DocumentTypes
    {
        CANDIDATE_DOCS = 1,
        TAXPROOF_DOCS = 2
    }

    /// <summary>
    /// Numbered 0 to 3; BondPeriodType lists the same units at 91 to 94.
    /// </summary>
    public enum DurationType
    {
        DAYS = 0,
        WEEKS = 1,
        MONTHS = 2,
        YEARS = 3
    }

    /// <summary>
    /// Select is 0 here and in DurationType2, so a default value reads as Select; the month member
    /// is 3 here, 4 in DurationType2 and 2 in DurationType.
    /// </summary>
    public enum DurationType1
    {
        Select = 0,
        WEEKLY = 1,
        FORTNIGHT = 2,
        MONTHLY = 3,
        QUARTERLY = 4,
        HALFYEARLY = 5,
        YEARLY = 6
    }

    public enum DurationType2
    {
        Select = 0,
        Days = 1,
        Week = 2,
        FortNight = 3,
        MONTH = 4,
        QUARTER = 5,
        HALFYEAR = 6,
        YEAR = 7
    }

    public enum DynamicScreenIdRange
    {
        DynamicScreen = 50000
    }

    public enum DynamicWhere
    {
        BOOL = 0,
        INT = 1,
        STRING = 2,
        STRING_IN = 3,
        INT_IN = 4
    }

    public enum ESC_ApprovalType
    {
        SEND_ALERT_TO_USER = 1,
        AUTO_APPROVE = 2,
        AUTO_REJECT = 3
    }

    public enum ESC_TimeType
    {
        MINUTES = 1,
        HOURS = 2,
        DAYS = 3,
        WEEKS = 4,
        MONTHS = 5
    }

    public enum ETDSFixedAllowances
    {
        Salary = 1,
        Hra = 2,
        Transport = 3,
        Entertainment = 4,
        ChildrenEdu = 5,
        ChildrenHostel = 6,
        PF = 7,
        PT = 8,
        Other = 9
    }

    public enum EmpAttnStatus
    {
        NEWJOIN = 1,
        RESIGN = 2,
        TERMINATED = 3,
        LEAVE = 4,
        NOTRETURNFROMLEAVE = 5,
        LEAVEALREADYPROCESSED = 6,
        LATERETURNFROMLEAVE = 7
    }

    /// <summary>
    /// Values 9224 to 9228 in the order listed.
    /// </summary>
    public enum EmployeeMenus
    {
        General = 9224,
        Earnings = 9225,
        Deductions = 9226,
        Loans = 9227,
        Leaves = 9228
    }

    /// <summary>
    /// Numbered 61 to 73 in the order listed.
    /// </summary>
    public enum EmployeeStatus
    {
        PERMANENT = 61,
        RESIGNED = 62,
        SUSPENDED = 63,
        TERMINATED = 64,
        DESEASED = 65,
        ABSCOND = 66,
        LONGLEAVE = 67,
        VRS = 68,
        RETIRED = 69,
        ONPROBATION = 70,
        TEMPORARY = 71,
        CONTRACT = 72,
        EXTERNALEMPLOYEE = 73
    }

    public enum EmployeeType
    {
        ALL = 0,
        PROHIBITION = 1,
        REGULAR = 2
    }

    public enum EnumFormDesignEvents
    {
        BEFORELOAD = 1,
        AFTERLOAD = 2,
        BEFORESAVE = 3,
        AFTERSAVE = 4,
        BEFOREDEL = 5,
        AFTERDEL = 6,
        ONSAVE = 7,
        ONDELETE = 8,
        AFTERSAVE_URL = 9,
        BEFORESAVE_URL = 10
    }

    public enum EssMenuInsertion
    {
        Before = 0,
        After = 1
    }

    public enum EssProfile
    {
        MyProfile = 1,
        MyDocuments = 2
    }

    public enum EssSecurityScreen
    {
        PROFILE = 1,
        DOCUMENT = 2
    }

    public enum EtdsMapping_FieldTypes
    {
        EtdsField = 1,
        SpecialPays = 2
    }

    public enum EvalActiveStatus
    {
        ACTIVE = 1,
        INACTIVE = 2,
        DELETED = 3
    }

    /// <summary>
    /// Numbered 51 to 58, so PENDING is not the default 0.
    /// </summary>
    public enum EvalDecision
    {
        PENDING = 51,
        REPEAT = 52,
        APPROVED = 53,
        REJECTED = 54,
        HIRED = 55,
        POCKET = 56,
        NEW = 57,
        OTHER = 58
    }
}

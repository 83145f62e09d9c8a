/*
 * Declares the integer-backed enumerations shared across the ObdeLix.DS namespace. They cover
 * modules, menus, filters and operators, leave, loan and payroll options, form layout, and Outlook
 * sync messages. Only types are declared here: there are no methods, no shared state and no
 * required order of calls. Where a member has no explicit value, it takes the previous value plus
 * one. Some names recur across enums with different numbers, some enums leave gaps, and some have
 * no zero member, so a stored number only means something when it is read through the enum it came
 * from.
 */
using System;
using System.Data.OleDb;
using System.Web;
using System.Text;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Net.Mail;
using System.Runtime.Remoting;

namespace ObdeLix.DS
{
    #region Enums

    /// <summary>
    /// ALLSITES is 0, so an EvaluateTypes field that is never assigned reads as ALLSITES.
    /// </summary>
    public enum EvaluateTypes
    {
        ALLSITES = 0,
        HOMESITES = 1,
        OTHERSITES = 2,
        SELECTEDSITES = 3
    }
    /// <summary>
    /// Neither member has an explicit value, so Individual_Day_Value is 0 and
    /// Cumulative_Value_Of_Pay_Period is 1. Inserting a member above either one would renumber it.
    /// </summary>
    public enum EvaluteFormulaOn
    {
        Individual_Day_Value,
        Cumulative_Value_Of_Pay_Period
    }
    public enum Examattendtype
    {
        NOTATTENDED = 0, ATTENDED = 1, PARTIALLYATTENDED = 2, COMPLETED = 3
    }
    /// <summary>
    /// No member is 0, so default(ExemptionType) holds a value with no name, and Enum.IsDefined
    /// returns false for it. The same holds for every enum here whose lowest member is 1, such as
    /// ExternalModuleTypes, JobStatus, PayFrequency and PayGroupType.
    /// </summary>
    public enum ExemptionType
    {
        Exemption = 1, Deductions = 2
    }
    public enum ExternalModuleTypes
    {
        DYNAMIC = 1, JAVASCRIPT = 2, LINK = 3

    }
    /// <summary>
    /// This enum and the other ExternalModules enums down to ExternalModulesType each reserve 0 for
    /// None, so an unset field of any of them reads as None.
    /// </summary>
    public enum ExternalModulesDisplayType
    {
        None = 0,
        NewWindow = 1,
        Dialog = 2,
        BackGroundTask = 3,
    }
    public enum ExternalModulesLinkIncoding
    {
        None = 0,
        UnicodeEncoding = 1,
        Base64Encoding = 2,
        HexEncoding = 3,
    }
    /// <summary>
    /// Postion keeps the spelling used in the declaration, and any code naming this type must use
    /// it exactly.
    /// </summary>
    public enum ExternalModulesPostion
    {
        None = 0,
        ListView = 1,
        EditView = 2,
    }
    public enum ExternalModulesSaveType
    {
        None = 0,
        AfterSave = 1,
        BeforeSave = 2,
        OnAurthorization = 3
    }
    public enum ExternalModulesSource
    {
        None = 0,
        URL = 1,
        JavaScript = 2,
        Procedure = 3,
    }
    public enum ExternalModulesType
    {
        None = 0,
        Button = 1,
        Link = 2,
        ModuleSaving = 3
    }
    public enum ExternalRequestType
    {
        APPROVE = 1,
        REJECT = 2,
        IFRAME = 3
    }
    public enum FAPostingType
    {
        NONE = 0,
        CONSOLIDATEDENTRY = 1,
        SEPERATEENTRY = 2,
    }
    /// <summary>
    /// ExtraField is 300000, and the FilterDateFields values below are derived from its negative.
    /// </summary>
    public enum FieldIdRange
    {
        ExtraField = 300000
    }
    /// <summary>
    /// Values follow declaration order, so EQUALS is 0 and LESS_THAN_EQUAL is 5. GREATER_THAN is 2
    /// here, but MasterOperators.GREATER_THAN is 3. Casting the number 2 from this enum into
    /// MasterOperators therefore yields LESS_THAN, not GREATER_THAN.
    /// </summary>
    public enum FieldOperators
    {
        EQUALS,
        NOT_EQUALS,
        GREATER_THAN,
        GREATER_THAN_EQUAL,
        LESS_THAN,
        LESS_THAN_EQUAL
    }
    public enum FieldsGroupType
    {
        HEADER = 0,
        BODY = 1
    }
    public enum FilterCompareWithType
    {
        Value = 0, Formula = 1, Field = 2
    }
    /// <summary>
    /// Values run from 0 to 10 with none skipped. Each name pairs a conjunction (WHERE, AND or OR)
    /// with the word parenthesis before it, after it, or on both sides. The bare parenthesis member
    /// is 10.
    /// </summary>
    public enum FilterConjunctionType
    {
        WHERE = 0,
        WHERE_parenthesis = 1,
        AND = 2,
        AND_parenthesis = 3,
        parenthesis_AND = 4,
        parenthesis_AND_parenthesis = 5,
        OR = 6,
        OR_parenthesis = 7,
        parenthesis_OR = 8,
        parenthesis_OR_parenthesis = 9,
        parenthesis = 10
    }
    /// <summary>
    /// Values are explicit and contiguous from DatePicker = 0 to TreeComboBox = 7.
    /// </summary>
    public enum FilterControlType
    {
        DatePicker = 0,
        OptionControl = 1,
        TextBox = 2,
        ComboBox = 3,
        TimePicker = 4,
        CheckBox = 5,
        FComboBox = 6,
        TreeComboBox = 7
    }
    public enum FilterDateFields
    {
        /// <summary>
        /// Each value is the negative of FieldIdRange.ExtraField minus one to four. For example,
        /// Date_NextMonth is -300000 - 4 = -300004. All four lie below zero, so none can equal a
        /// non-negative number.
        /// </summary>
        Date_CurrentDay = -300001,
        Date_NextDay = -300002,
        Date_NextWeek = -300003,
        Date_NextMonth = -300004
    }
    /// <summary>
    /// Members have no explicit values and count from Equal_To = 0 to Contains = 10. Is_Blank is 6
    /// here, while MasterOperators.IS_BLANK is 8, and 10 is Contains here but BEGIN_WITH in
    /// MasterOperators. A number is only meaningful against the enum it was stored from.
    /// </summary>
    public enum FilterOperatorsType
    {
        Equal_To,
        Not_Eqauls,
        Less_Than,
        Greater_Than,
        Less_Than_Equal_To,
        Greater_Than_Equal_To,
        Is_Blank,
        Is_Not_Blank,
        Begin_With,
        Does_Not_Begin_With,
        Contains
    }
    /// <summary>
    /// BackButton is 100 and None is 0, leaving 1 to 99 without a name.
    /// </summary>
    public enum FlagListView
    {
        None = 0, BackButton = 100
    }
    public enum FocusConjunction
    {
        ONLY = 0,
        AND = 1,
        OR = 2
    }
    public enum FormDesign_Extra
    {
        NONE = 0, SELECTIONCYCLE = 1
    }
    /// <summary>
    /// FunctionName has no explicit value, so it follows Function = 0 and is 1.
    /// </summary>
    public enum FormJSMethodsType
    {
        Function = 0,
        FunctionName
    }
    /// <summary>
    /// Every member except NONE carries a System.ComponentModel.DescriptionAttribute whose text
    /// equals the member name. Reflection can read that text back, but NONE has no attribute to
    /// read.
    /// </summary>
    public enum Frequencies
    {
        NONE = 0,
        [System.ComponentModel.Description("Weekly")]
        Weekly = 1,
        [System.ComponentModel.Description("Monthly")]
        Monthly = 2,
        [System.ComponentModel.Description("Quarterly")]
        Quarterly = 3,
        [System.ComponentModel.Description("Halfyearly")]
        Halfyearly = 4,
        [System.ComponentModel.Description("Yearly")]
        Yearly = 5,
        [System.ComponentModel.Description("EndOfGoalSheet")]
        EndOfGoalSheet = 6,
        [System.ComponentModel.Description("AsPerTrackingPeriods")]
        AsPerTrackingPeriods = 7
    }
    /// <summary>
    /// BOTH is declared last but has the value 0. It is therefore default(Gender), and
    /// Enum.GetValues, which sorts by value, lists it first.
    /// </summary>
    public enum Gender
    {
        MALE = 1, FEMALE = 2, BOTH = 0
    }
    public enum GratuityCalculationBasedOn
    {
        LASTWAGESPAID = 0,
        PRORATABASIS = 1,
    }
    public enum HolidayClass
    {
        CLASSA = 0, CLASSB = 1, CLASSC = 2
    }
    /// <summary>
    /// Numbering starts at 1 and differs from HolidayTypes below. Public_Holiday is 3 here, but
    /// HolidayTypes.PUBLIC_HOLIDAY is 0, while Weekly_Off and WEEKLYOFF are both 1.
    /// </summary>
    public enum HolidayType
    {
        Weekly_Off = 1, Half_Day = 2, Public_Holiday = 3, National_Holiday = 4, Optional_Holiday = 5, Working_Day = 6
    }
    public enum HolidayTypes
    {
        PUBLIC_HOLIDAY = 0,
        WEEKLYOFF = 1,
        FESTIVAL = 2
    }
    /// <summary>
    /// Values run without a gap from None = 0 to Form_Customization = 30. The blank lines between
    /// members only group them and do not affect numbering.
    /// </summary>
    public enum INF_Details
    {
        None = 0,
        Organization_Structure = 1,
        Outlook_Integration = 2,
        Recruitment = 3,
        Training = 4,
        Online_Exam = 5,
        Performance_Management_System = 6,
        Appraisal = 7,
        Asset_Management = 8,
        Expense_Claim_Management = 9,
        Request_Management = 10,
        Employee_Transfers = 11,
        Disciplinary_Actions = 12,
        Approval_through_Email = 13,
        Basic_Leave_Module = 14,
        Leave_Settlment = 15,
        
        Air_Ticket_Management = 16,
        Basic_Loan_Module = 17,
        Loan_Differment = 18,
        Loan_Settlmenet = 19,
        Swipe_Card_Integration=20,
        
        Daily_Payroll=21,
        Payroll=22,
        Arrear_Calculation=23,

        ESS=24,
        ESS_Theme_Customization=25,
        
        ETDS=26,

        Statutory_Forms=27,
        e_submissions=28,

        Import=29,
        Form_Customization=30
    }
    /// <summary>
    /// Values are explicit and contiguous from SNO = 0 to TIMEOUT = 5.
    /// </summary>
    public enum ImportField
    {
        SNO = 0, EMPID = 1, DATAIN = 2, TIMEIN = 3, DATEOUT = 4, TIMEOUT = 5
    }
    public enum ImportType
    {
        OVERWRITEEXISTINGDATA = 0, KEEPEXISTINGDATA = 1
    }
    public enum IncrementType
    {
        Login = 0, Date=1, CharacterInput=2, Increment=3
    }
    /// <summary>
    /// Only LoginName has an explicit value, and each later member counts on from it. So
    /// LoginAbbreviatiotion is 1, Day is 2, Month is 5, FrontSlash is 6 and Space is 10. The
    /// trailing comments give the character for each of the first four separators.
    /// </summary>
    public enum IncrementValue
    {
        LoginName = 0,
        LoginAbbreviatiotion,

        Day,
        MonthName,
        Year,
        Month,

        FrontSlash,     // /
        Dash,           // -
        asterisk,       // *
        UnderScore,     // _
        Space
    }
    public enum InputType
    {
        TEXTBOX = 0, CHECKBOX = 1
    }
    /// <summary>
    /// YES is 0 and NO is 1, so default(IsRemarks) is YES.
    /// </summary>
    public enum IsRemarks
    {
        YES = 0, NO = 1
    }
    /// <summary>
    /// Commited is 0, so it is the value of any Isolation_Level field left unassigned.
    /// </summary>
    public enum Isolation_Level
    {
        Commited = 0, UnCommited = 1
    }
    public enum JobStatus
    {
        OPEN = 1, CLOSED = 2, HOLD = 3, FUTURE = 4
    }
    /// <summary>
    /// Members up to TextArea count up from TEXTBOX = 0, so TextArea is 12. PHONE jumps to 15,
    /// leaving 13 and 14 without a name.
    /// </summary>
    public enum LayoutControlTypes
    {
        TEXTBOX = 0,
        SPIN,
        COMBOBOX,
        RADIOBUTTON,
        OPTIONCONTROL,
        DATEPICKER,
        TIMEPICKER,
        DOCUMENTCONTOL,
        PICTUREBOX,
        CHECKBOX,
        SLIDER,
        CHECKCOMBOBOX,
        TextArea,
        PHONE=15,
        EMAIL =16,
        WEBSITE =17
    }
    /// <summary>
    /// The value 11 is skipped between DocumentViewer and Master, and 18 to 24 are skipped between
    /// CalcType and InfoField = 25.
    /// </summary>
    public enum LayoutDataTypes
    {
        Text = 0,
        Number = 1,
        Boolean = 2,
        DateTime = 3,
        Date = 4,
        Time = 5,
        Fraction = 6,
        Picture = 7,
        StringList = 8,
        NumberList = 9,
        DocumentViewer = 10,
        Master = 12,
        BigNumber = 13, ExternalTable = 14, SmallNumber = 15, TinyNumber = 16, CalcType = 17,
        InfoField = 25
    }
    /// <summary>
    /// Values are explicit and contiguous from WORKEDONWEEKOFF = 0 to LATEADJ = 4.
    /// </summary>
    public enum LeaveAdjustmentReason
    {
        WORKEDONWEEKOFF = 0,
         WORKEDONPUBLICHOLIDAY = 1,
         HOLIDAYADJUSTMENT = 2,
         OTHERS = 3,
        LATEADJ=4
    }
    /// <summary>
    /// FIXED, AUTO_INCR and SLAB_BASED take 0 to 2, then LEAVE_WITHOUT_ENCASHMENT jumps to 5,
    /// leaving 3 and 4 without a name.
    /// </summary>
    public enum LeaveEligibleType
    {
        FIXED = 0, AUTO_INCR = 1, SLAB_BASED = 2,
        LEAVE_WITHOUT_ENCASHMENT=5
    }
    public enum LeaveEncashment_CalcAmountBasedOn
    {
        FORMULA_BASED = 0,
        PAYGROUP = 1
    }
    /// <summary>
    /// Like LeaveSalaryType_PayGroupBasedOn below, the default pay group is 0 and the separate pay
    /// group is 1, so both enums give the same number to matching names.
    /// </summary>
    public enum LeaveEncashment_EncashablePayGroupBasedOn
    {
        DEFAULT_PAYGROUP = 0,
        SEPARATE_PAYGROUP = 1
    }
    public enum LeaveEntitlementPeriod
    {
        CALENDARYEAR = 0,
        BASEDONANNIVERSARY = 1
    }
    /// <summary>
    /// NO_PAY is 0, so a LeaveSalaryType field that is never assigned reads as NO_PAY.
    /// </summary>
    public enum LeaveSalaryType
    {
        NO_PAY = 0,
        FIXED_AMOUNT_PER_LEAVE = 1,
        PAY_GROUP_BASED = 2,
        FORMULA_BASED = 3,
        SLAB_BASED=4
    }
    public enum LeaveSalaryType_PayGroupBasedOn
    {
        DEFAULT_PAY_GROUP = 0,
        SEPARATE_PAY_GROUP = 1
    }

    public enum Leave_EarlyRetFromLeaveFlag
    {
        ENCASHLEAVES = 0,
        ADDTOLEAVEELIGIBILITY = 1,
        WASTED = 2
    }
    public enum Leave_ServicePeriodBasedOn
    {
        WORKING_DAYS = 0,
        WORKED_DAYS = 1
    }
    /// <summary>
    /// FIELD is 2 and PAGE_VIEW_FIELD is 3. Both 0 and 1 have no name, so default(LinkType) is
    /// unnamed.
    /// </summary>
    public enum LinkType
    {
        FIELD=2, PAGE_VIEW_FIELD = 3
    }
    public enum ListViewAction
    {
        ADD = 1, EDIT = 2, DELETE = 3
    }
    public enum ListView_SearchLayout_Date
    {
        Normal = 1, StartEndRange = 2, NamedDates = 3
    }
    public enum ListView_SearchLayout_Number
    {
        Normal = 1, MinMaxRange = 2
    }
    public enum LoanType
    {
        Tenure = 0, EMI = 1, No_Preference = 2
    }
    /// <summary>
    /// Uses the same names and numbers as the first two IncrementValue members, 0 and 1.
    /// </summary>
    public enum LoginIncrementValue
    {
        LoginName = 0,
        LoginAbbreviatiotion = 1
    }
    public enum MainViewFlag
    {
        NONE = 0, HIDE_DELETE = 1
    }
    public enum MasterModuleType
    {
        PAYROLL = 1,
        EMPLOYEE = 2
    }
    /// <summary>
    /// Values are explicit and contiguous from EQUALS = 0 to NEGATION = 14, so this is the only
    /// operator enum here with no gap beyond the range of FilterOperatorsType.
    /// </summary>
    public enum MasterOperators
    {
        EQUALS = 0,
        NOT_EQUALS = 1,
        LESS_THAN = 2,
        GREATER_THAN = 3,
        LESS_THAN_EQUAL = 4,
        GREATER_THAN_EQUAL = 5,
        IS_PRESENT = 6,
        IS_NOT_PRESENT = 7,
        IS_BLANK = 8,
        IS_NOT_BLANK = 9,
        BEGIN_WITH = 10,
        DOES_NOT_BEGIN_WITH = 11,
        MATCH_PATTERN = 12,
        DOES_NOT_MATCH_PATTERN = 13,
        NEGATION = 14
    }
    public enum MasterTypes
    {
        GENERAL = 0,
        RECRUITMENT = 1,
        TRAINING = 2,
        ETDS = 3
    }
    /// <summary>
    /// Values are explicit and scattered. TAB1 to TAB10 run from 30 to 39, so TABn equals 29 + n;
    /// for example, TAB4 is 33. Cutomize takes 29, the value just below TAB1.
    /// </summary>
    public enum MenuActions
    {
        ACCESS = 1, ADD = 2, EDIT = 3, DELETE = 6, PRINT = 7,
        SAVE = 75,
        REJECT = 76,
        UPDATE = 180,
        AUTHORIZE = 43,
        TAB1 = 30, TAB2 = 31, TAB3 = 32, TAB4 = 33, TAB5 = 34, TAB6 = 35, TAB7 = 36, TAB8 = 37, TAB9 = 38, TAB10 = 39,
        CLONE = 57,
        EXPORT = 13,
        SEND = 81,
        Preview = 286,
        Cutomize = 29, 
        EMail = 77
    }
    /// <summary>
    /// mnuHRMS is 9000, the same number as PayRanges.MenuRange. Members are not in numeric order
    /// (for example, mnuEss = 9008 is declared after 9176), and many numbers in the range have no
    /// name, such as 9018 and 9024 to 9029.
    /// </summary>
    public enum MenuEnums
    {
        None = 0, mnuHRMS = 9000, 
        mnuLeaves = 9001, 
        mnuLoans = 9002, 
        mnuPayroll = 9003, 
        mnuRecruitment = 9004, 
        mnuAppraisal = 9005, 
        mnuTraining = 9006, 
        mnuHRForms = 9007,
        
        mnuEmployee = 9017, 
        mnuOrganization = 9019,

        mnuLeaveApplication = 9020,
        mnuLeaveSettlement = 9021,
        mnuReturnFromLeave = 9022,
        mnuLeaveEncashment = 9023,

        mnuLoanApplication = 9030,
        mnuLoanApproval = 9031,
        mnuLoanSettlement = 9032,
        mnuLoanDeferment = 9033,

        mnuTimecard = 9040,
        mnuDailyAttendance = 9041,
        mnuSingleEmployee = 9042,
        mnuMultipleEmployee = 9043,
        mnuAirTicketEncashment = 9044,
        mnuEndofservice = 9045,
        mnuArrears = 9046,

        mnuJobOpening = 9052,
        mnuHrPost = 9053,
        mnuCandidate = 9054,
        mnuShorlist = 9055,
        mupdatemarks = 9056,
        mnuScheduling = 9057,
        mnuEvalution = 9058,
        mnuManPowerPlanning = 9059,

        mnuInitiateAppraisal = 9061,
        mnuInitiateGoalSheet = 9063,
        mnuInitiateGoalSheetTracking = 9064,

        mnuInitiateTraining = 9070,
        mnuTrainingRequest = 9071,
        mnuTrainingSchedule = 9072,
        mnuTrainingAttendance = 9073,
        mnuTrainingExamResult = 9074,
        mnuReturnFromTraining = 9075,

        mnuDisciplinaryAction = 9077,
        mnuEmpTransPramoIncre = 9078,
        mnuAssetAllocation = 9079,
        mnuAssetReturns = 9080,
        mnuRequestForm = 9081,
        mnuReturnForm = 9082,
        mnuExpenceClaims = 9083,
        mnuMessageBoard = 9084,
        mnuPromotionincrementtransfer=9085,
        mnuReimbursementClaims = 9086,

        //Master
        mnuEmployeeMaster = 9133,
        mnuShiftMaster        =9136,
        mnuShiftAssignment=9137,
        mnuTimecardPostfullAttendance = 9138,
        mnuConvertTimecardToDailyAttendance =9140,
        mnuDailyPostfullAttendance =9142,
        mnuConvertDailyAttendanceToMonthly =9144,
        mnuMonthlyAttendance=9145,
        mnuMonthlyPostfullAttendance=9146,
        mnuPostPayrollEntries=9152,
        mnuOrganizationStructure=9153,
        mnuDesignation=9154,
        mnuPosition=9155,
        mnuOrganizationChart=9156,

     
        mnuOTForm= 9162,
        mnuEmployeeBankDetails=9163,
        mnuAirTicketClaim=9168,
        mnuLeaveAdjustment=9169,
        mnuFocusPrefernces=9173,
        mnuFocusLeavesClosing =9174,
        mnupayrollapproval=9175,
        mnuInitiateTrainingExam =9176,

        //ess menu
        mnuEss=9008,
        mnuEssLeaves=9009,
        mnuEssLoans=9010,
        mnuEssPayroll=9011,
        mnuEssRecruitment=9012,
        mnuEssTraning=9013,
        mnuEssHRForms=9014,
        mnuEssOrgChart=9015,
        mnuEssAppraisal=9016,

        //ESS//
        mnuEssLeaveapplication=9121,
        mnuEssLoanapplication=9122,
        mnuEssEmpTaxDeclaration=9123,
        mnuEssJobOpening=9124,
        mnuEssTraingRequest=9126,
        mnuEssAsserallocation=9127,
        mnuEssAssertreturns=9128,
        mnuEssRequestForm=9129,
        mnuEssReturnForm=9130,
        mnuEssExpenseclaim=9131,
        mnuEssDailyBreaks=9132,
        mnuLeavereturn=9157,
        mnuLeaveEncash=9158,
        mnupayslip=9159,
        mnuytdstatement=9160,
        mnutrainingcalendar=9161,
         
        mnuEssDailyPayroll=9164,
        mnuEssOTform = 9165,
        mnuEssEmployeeBankDetails=9166,

        mnuEssAirticketClaim = 9170,
        mnuEssLeaveEntitlementreport = 9171,
        mnuEssLeaveapplicationreport=9172,

        
        mnuEmployeeClearance=9182,
        mnuResignation = 9183,
        mnuHandOverForm = 9184,
        mnuTrainingEvalutionFlow = 9186,
        /// <summary>
        /// Declared after 9186 but numbered 9185. Source order has no effect on explicit values.
        /// </summary>
        mnuProbationEvalutionFlow = 9185,
        mnuProbationInitiate=9187,
        mnuGrievance=9188,

        mnuEssTrainerFeedback=9195,
        mnuEssEmployeeTrainingFeedback=9196,
        mnuManpowerBudget=9198,
        mnuESSAssetReports=9201,
        mnuESSEMPLOYEECLEARANCE=9202,
        mnuTrainingPlan=9199,
        mnuEssLeavesCalendar=9203,
        mnuEssOnlineTraining=9205,
        mnuESSExitInterview=9206,
        mnuEssProbationEvaluation=9207,
        mnuEssTrainingEvaluation=9208,
        mnuEssLoanRegister=9210,
        mnuEssLoanSummary=9211,

        mnuEmployeeAsset=9212,
        mnuRoasterRequest=9213,
        mnuRoster=9214,
        mnuETDSAdjustment = 9215,
        mnuShiftsAttendance=9218,
        mnuCompensationBenefits=9219,
        mnuMovementsAllocations=9220,
        mnuSeparation=9221,
        mnuSettings=9222,
        mnuAirticketManagement=9223,
        mnuEmployeeDetails=9224,
        mnuEmployeeEarnings=9225,
        mnuEmployeeDeductions=9226,
        mnuEmployeeLoans=9227,
        mnuEmployeeLeaves=9228,

        mnuStatutoryForms=9229,
        mnuStatutoryFormsIndia=9230,
        mnuStatutoryFormsUAE=9231,
        mnuPF=9232,
        mnuPT=9233,
        mnuESI=9234,
        mnuIncomeTax=9235,
        mnuFormECR=9236,
        mnuFormESI=9237,
        mnuMonthlyPF=9238,
        mnuYearlyPF=9239,
        mnuForm5PF=9240,
        mnuForm10PF=9241,
        mnuForm12APF=9242,
        mnuStatementPF=9243,
        mnuForm3APF=9244,
        mnuForm6APF=9245,
        mnuMonthlyESI=9246,
        mnuHalfYearlyESI=9247,
        mnuForm3ESI=9248,
        mnuStatementESI=9249,
        mnuForm5ESI=9250,
        mnuForm6ESI=9251,
        mnuComputationReportPT=9252,
        mnuStatementPT=9253,
        mnuTaxComputationIT=9254,
        mnuSalaryProjectionIT=9255,
        mnuChallanReconsiliationIT=9256,
        mnuReturnsIT=9257,
        mnuForm24IT=9258,
        mnuForm24QIT=9259,
        mnuForm16IT=9260,
        mnuForm12BAIT=9261,
        mnuITR1IT=9262,
        mnuTaxDeclarationIT=9263,
        mnuTaxProofsIT=9264,
        mnuTDSStatementIT=9265,
        mnuTDSChallanGenerationIT=9266,
        mnuTDSReceiptNumbersIT=9267,

        mnuLeavesReportsReport = 9268,
        mnuLeaveRegisterReport = 9269,
        mnuLeaveSummaryReport = 9270,
        mnuLeaveSettlementReport = 9271,
        mnuLeaveEntitlementReport=9272,
        mnuLeaveApplicationReport = 9273,
        mnuUnpaidLeaveReport=9274,
        mnuLeaveAdjustmentReport=9275,
        mnuAirticketEntitlementReport = 9276,
        mnuAirticketClaimsReport = 9277,
        mnuEmployee360 = 9278,
        mnuEmployeeReports = 9279,
        mnuEmployeePrintFormat = 9280,
        mnuExpiryBasedReport = 9281,
        mnuEmployeeInformation = 9282,
        mnuEmployeeHistoryInformation = 9283,
        mnuEmployeeDependentsExpiry = 9284,
        mnuHeadCount = 9285,
        mnuLoanReports = 9286,
        mnuLoanRegister = 9287,
        mnuLoanSummary = 9288,
        mnuShiftsAttenadanceReports = 9289,
        mnuDailyPayrollReports = 9290,
        mnuTimeCardReport = 9291,
        mnuPayrollReports=9292,
        mnuPaysheet = 9293,
        mnuPayslip = 9294,
        mnuPayrollRegister = 9295,
        mnuPayrollApproval = 9296,
        mnuSalaryLedger = 9297,
        mnuSalaryAnlysis = 9298,
        mnuSalaryComparison = 9299,
        mnuSalaryVariance = 9300,
        mnuBankReport = 9301,
        mnuBankFileReport = 9302,
        mnuCostEntryReport = 9303,
        mnuEDIReport = 9304,
        mnuWPSReport = 9305,
        mnuYTDStatement = 9306,
        mnuTrainingReports = 9307,
        mnuEmployeeTrainingSummary = 9308,
        mnuAvailableTrainings = 9309,
        mnuTrainingRequestReport = 9310,
        mnuScheduledTrainings = 9311,
        mnuTrainingAttendanceReport = 9312,
        mnuTrainingResultReport = 9313,
        mnuTrainingSummaryReport = 9314,
        
        mnuAppraisalReports = 9315,
        mnuAppraisalReport = 9316,
        mnuGoalsheetReport = 9317,
        mnuGoalsheetTrackingReport = 9318,
        
        mnuSeparationReports = 9319,
        mnuFinalSettlementReports = 9320,
        mnuGratuityEntitlementReports = 9321,
        mnuGratuityChargebackReports = 9322,
        mnuHRFormsReports = 9323,
        mnuAssetAllocationReport = 9324,
        mnuAssetReturnsReport = 9325,
        mnuDisciplinaryActionsReport = 9326,
        mnuExpenceClaimsReport = 9327,
        mnuIncrementPromotionTransferReport = 9328,
        mnuRequestFormReport = 9329,
        mnuReturnFormReport = 9330,
        mnuRecruitmentReports=9331,
        mnuCandidateDocumentCheckReport = 9332,
        mnuCandidateEvaluationReport = 9333,
        mnuManpowerReport = 9334,
        mnuCandidateSourceYearlySummaryReport = 9335,
        mnuJobOpeningsDetailsReport = 9336,
        mnuHRPostReport = 9337,
        mnuWPSSponsorDetails = 9338,
        mnuRosterCalendar = 9339,
        mnuOrganizationReports = 9340,
        mnuAuthorizationReport = 9341,
        mnuCalculatePayroll = 9342,
        mnuSyncpattern = 9343 ,

        mnuWOrk_Flow=9344,
        mnuAttendanceDateWieseReport=9345,
        mnuExtraModule=9347,
        mnuOrganization_hierarchy = 9348,
        mnuDailyBreaks = 9349,
        mnuTDSAdjustment=9352,
        mnuTDSAdjustmentEss = 9353,

        mnuMISSING_PUNCHESH_REPORT=9354,
        mnuACTUAL_PUNCHESH_REPORT = 9355,
        mnuEssLeaveSummaryReport = 9356,
        mnuEssLeaveRegisterReport = 9357

    }

    public enum MenuInsertion
    {
        Before = 0,
        After = 1
    }
    public enum MessageBoardType
    {
        MessageBoard = 0,
        SMS = 1,
        Email = 2
    }
    public enum MessageType
    {
        Info = 1, Warn_Proceed = 2, Warn_Restrict = 3
    }
    public enum ModuleCompHeight
    {
        SINGLE = 0, DOUBLE = 1
    }
    public enum ModuleCompType
    {
        STANDARD = 0, REPORT = 1, GRAPH=2
    }
    public enum ModuleCompWidth
    {
        SINGLE = 0, DOUBLE = 1
    }
    /// <summary>
    /// PREFERENCES is 1, and the first group runs without a gap to STATUTORYFORMS = 26. The value 0
    /// has no name.
    /// </summary>
    public enum Modules
    {
        PREFERENCES = 1,
        LEAVES = 2, LOANS = 3, PAYROLL = 4, RECRUITMENT = 5, TRAINING = 6, APPRAISAL = 7, GENERAL = 8, ETDS=9, ESS=10, MASTERS=11,
        HRFORMS = 12, 
        GOALSHEETTARGET = 13, GOALSHEETTRACKING = 14, 
        REPORTS = 15, REQUESTFORM = 16, FOCUSHOMEWE = 17, EMPLOYEE = 18, ORGANIZATION = 19,
        PROBATION = 20, SHIFTSATTENDANCE=21, COMPENSATIONBENEFITS=22, MOVEMENTSALLOCATIONS=23, SEPARATION=24, 
        ADDITIONALSETTINGS=25, STATUTORYFORMS=26,
        // Module types of the pay report designer (PayReportDS), as the PayScreens of the same
        // screen; those with no such screen have numbers of their own.
        EmployeeMaster = 1004, PayRecruitmentEvaluation = 6035, AnnualLeave = 2011, PayrollArrear = 9099, TimeSheet = 9348,
        /// <summary>
        /// Loan is 16, the same value as REQUESTFORM. A Modules variable holding 16 therefore
        /// compares equal to both names, and ToString returns only one of them.
        /// </summary>
        Shifts = 2005, FAPosting = 9151, Overtime = 9140, Expense = 9131, Loan = 16, PayrollTransaction = 33,
        /// <summary>
        /// Vacation through Employee take 9401 to 9405 in order. C# names are case-sensitive, so
        /// Employee (9405) and EMPLOYEE (18) are separate members with different values.
        /// </summary>
        Vacation = 9401, FinalSettlement = 9402, OtherPaymentDeduction = 9403, Attendance = 9404, Employee = 9405
    }
    public enum MonthEndDate
    {
        ASPERCALENDARDAYS = 0,
        FIXED = 1 
    }
    public enum MultipleEmployees
    {
        ALLEMPLOYESS = 0,
        SELECTEDEMPLOYEES = 1
    }
    /// <summary>
    /// Members have no explicit values, so they count from Unit = 0 to Crore = 5.
    /// </summary>
    public enum NumberWords
    {
        Unit, Ten, Hundred, Thousand, Lakh, Crore
    }
    /// <summary>
    /// TIME is 0, so it is the value of any OTRateBasedOn field left unassigned.
    /// </summary>
    public enum OTRateBasedOn
    {
        TIME = 0,
        HOURS = 1,
        DAYS = 2
    }
    public enum OnlineExamQuestionResult
    {
        WRONG = 0, RIGHT = 1, UNANSWERED = 2
    }
    public enum OnlineExamResult
    {
        FAILED = 0, PASSED = 1
    }
    public enum OnlineTestModuleTypes
    {
        RECRUITMENT = 1, TRAINING = 2
    }
    /// <summary>
    /// The three groups start at 1, 11 and 21, leaving 5 to 10 and 17 to 20 without a name. None is
    /// 16 rather than 0, so default(Operators) is an unnamed value, not None.
    /// </summary>
    public enum Operators
    {
        Equals=1,
        Not_Equals=2,
        Contains=3,
        Does_Not_Contains=4,
        Greater_Than=11,
        Greater_Than_or_Equal_to=12,
        Less_Than=13,
        Less_Than_or_Equal_to=14,
        Upto=15,
        None=16,
        //Date Operators
        Before = 21,
        After = 22,
        Tomorrow = 23,
        Today = 24,
        Yesterday = 25
    }
    /// <summary>
    /// Values are explicit and contiguous from Bom = 0 to Collection = 8.
    /// </summary>
    public enum OptionControlType
    {
        Bom=0,
        MainBom=1,
        Table_View=2,
        Masters=3,
        Calender = 4,
        Unit=5,
        Narration=6,
        DataSource=7,
        Collection=8
    }
    /// <summary>
    /// ReportingTo is the only member, and its value is -2.
    /// </summary>
    public enum OrgChartId
    {
        ReportingTo = -2
    }
    public enum OutlookSyncMsgId
    {
        #region From DeskTop Client
        COMPANY_LIST = 1, LOGIN = 2, MAPPED_FIELDS = 3, CONTACT_OL_PAY = 4, CONTACT_PAY_OL = 5,
        TASK_OL_PAY = 6, TASK_PAY_OL = 7, CALENDER_OL_PAY = 8, CALENDER_PAY_OL = 9,

        /// <summary>
        /// LOGOUT jumps to 12, leaving 10 and 11 without a name in this enum.
        /// </summary>
        LOGOUT = 12
        #endregion
    }
    /// <summary>
    /// The first three names and values match OutlookSyncMsgId, but beyond them the numbers
    /// diverge. For example, 4 is CONTACT_OL_PAY there and CONTACT_OUT_STREAM here, and 5 is
    /// TASK_PAY_OL there and TASK here.
    /// </summary>
    public enum OutlookSyncMsgType
    {
        #region For Desktop and Server
        COMPANY_LIST = 1, LOGIN = 2, MAPPED_FIELDS = 3, CONTACT_OUT_STREAM = 4,
        TASK = 5, CALENDER = 6
        #endregion
    }
    public enum OutlookTaskStatus
    {
        NotStarted = 0, InProgress = 1, Completed = 2, WaitingOn = 3, Deferred = 4
    }
    public enum PTBasicType
    {
        FORMULABASED = 0,
        SELECTIONBASED = 1
       
    }
    /// <summary>
    /// Values are explicit and contiguous from DAILY = 1 to ANNUALLY = 8, with no zero member.
    /// </summary>
    public enum PayFrequency
    {
        DAILY = 1, WEEKLY = 2, BIWEEKLY = 3, SEMIMONTHLY = 4, MONTHLY = 5, QUARTELY = 6, SEMIANNUALLY = 7, ANNUALLY = 8
    }
    /// <summary>
    /// Values start at Regular = 1, so default(PayGroupType) has no name.
    /// </summary>
    public enum PayGroupType
    {
        Regular = 1,
        LeaveSalary = 2,
        LeaveEncashment=3
    }
    public enum PayGroup_PaymentBasis
    {
        HOURS = 0, DAYS = 1
    }
    /// <summary>
    /// MenuRange is 9000, equal to the lowest non-zero MenuEnums value, mnuHRMS.
    /// </summary>
    public enum PayRanges
    {
        MenuRange = 9000
    }
    #endregion
}

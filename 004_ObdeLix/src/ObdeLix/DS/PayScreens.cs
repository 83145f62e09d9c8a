/*
 * Numeric ids for the application's screens, in rough blocks of values: masters at 1001 to 1008,
 * core payroll screens at small numbers and in the 2000s, and later modules in the 5000s, 6000s
 * and 9000s. Form layout entries equal their base screen plus 3000, the FORMVIEW_LAYOUT category,
 * so LEAVE_APPLICATION at 13 becomes 3013. Several names share one value and are aliases of it:
 * turning such a value back into text yields just one of its names, and a switch cannot list two
 * aliases as separate case labels. Every member has an explicit value, so reordering or inserting
 * lines changes no other value.
 */
namespace ObdeLix.DS
{
    public enum PayScreens
    {
        //SCREENS

        //------------------------------FOCUS 8 MASTERS---------------------------
        DESIGNATION = 1001,
        /// <summary>
        /// The masters run from 1001 to 1008, which is PayScreenCategory.MASTERS (1000) plus 1 to
        /// 8; DESIGNATION, just above, is 1001.
        /// </summary>
        COSTCENTER = 1002,
        NATIONALITY = 1003,
        EMPLOYEE = 1004,
        ACCOUNTTYPE = 1005,
        LOCATION = 1006,
        SKILLGRADE = 1007,
        ROLES = 1008,

        //-----------------------------NEW MASTERS------------------------------
        DEPARTMENT = 9115,
        /// <summary>
        /// DEPARTMENT and JOBGRADE use 9115 and 9116, which is outside the 1001 to 1008 range of
        /// the masters above.
        /// </summary>
        JOBGRADE = 9116,

        // FOCUS 8 SCREENS
        LEAVES_PREFERENCE = 2,
        /// <summary>
        /// This group starts at 2 with LEAVES_PREFERENCE but does not fill 2 to 70: 22, 27, 31 and
        /// 35 go unused, while AIRTICKET_PREFERENCES, SYSTEM_PARAMETERS, AIRTICKET_ENCASH and
        /// PAYTAGS are declared where those numbers would fall and take 2016, 2004, 2015 and 2020
        /// instead.
        /// </summary>
        EARNING_PREFERENCE = 3,
        DEDUCTION_PREFERENCE = 4,
        LOANS_PREFERENCE = 5,
        MONTHLYINPUTS_PREFERENCE = 6,
        DAILYINPUTS_PREFERENCE = 7,
        MAINVIEWLAYOUTS = 8,
        FORMCUSTOMIZATION = 9,
        OT_PREFERENCES = 10,
        PAYFREQUENCY = 11,
        HOT_PREFERENCES = 12,
        LEAVE_APPLICATION = 13,
        /// <summary>
        /// LEAVE_APPROVAL is 19 and LEAVE_RETURN is 14, so the leave entries are not in value
        /// order; FORMLAYOUT_LEAVE_APPROVAL mirrors this one at 3019.
        /// </summary>
        LEAVE_APPROVAL = 19,
        LEAVE_ENCASH = 15,
        LEAVE_RETURN = 14,
        LOANS_APPLICATION = 16,
        LOANS_APPROVAL = 17,
        LOANS_SETTLEMENT = 18,
        /// <summary>
        /// LOANS_DIFFERMENT is 2007, and its form layout entry is 5007, which is also the value of
        /// SHORTTERMASSETS.
        /// </summary>
        LOANS_DIFFERMENT = 2007,
        PAYGROUP = 20,
        MASTER_TAGS = 21,
        AIRTICKET_PREFERENCES = 2016,
        SALARY_DISTRIBUTION_BYTAG_PREFERENCES = 23,
        SALARY_DISTRIBUTION_BYCURRENCY_PREFERENCES = 24,
        COMPONENTS = 25,
        PAYRUN = 26,
        SYSTEM_PARAMETERS = 2004,
        ORGANIZATION_CHART = 28,
        SECTOR = 29,
        AUTHORIZATIONSTATUS = 30,
        AIRTICKET_ENCASH = 2015,
        
        LISTVIEW = 32,
        PAYROLL = 33,
        MONTHLY_PAYROLL = 34,

        PAYTAGS = 2020,

        PAY_FREQUENCY_PERIOD = 36,
        PAYBATCH_FREQUENCY_PERIOD = 38,
        /// <summary>
        /// Approval_Process is 37 and PAYBATCH_FREQUENCY_PERIOD is 38, so declaration order differs
        /// from value order here.
        /// </summary>
        Approval_Process = 37,
        SHIFTASSIGNMENT = 2006,
        SWIPECARD = 2009,
        DAILYBREAKS = 2013,
        EMPLOYEECALENDAR = 55,
        POSTFULLATTENDANCE = 56, 
        CONVERTSWIPETODAILY =57,
        CONVERTDAILYTOMONTHLY =58,
        DAILYPAYROLLPOSTFULLATTENDANCE = 59,
        MONTHLYPAYROLLPOSTFULLATTENDANCE=60,
        TRAININGCALENDAR = 61,
        INTERNALTRAINER = 62,
        EXTERNALTRAINER = 63,
        CURRENCY = 64,
        TABLEFIELDS = 65,
        GLOBALPREFERENCE = 66,
        AUTOMATICSHIFTASSIGNMENT = 67,
        REIMBURSEMENTEMPLOYEEMASTER=68,
        MONTHLYINPUTVIEW=69,
        CALCULATEPAYROLL = 70,
        
		SMS_Templates = 2001,
        Email_Templates = 2003,
        DashBoard_Templates = 9121,

        AuthorizationFlow = 2002,
        AppraisalFlow = 6023,
        GoalSheet_ApprovalFlow = 9088,
		Initiate_GoalSheet = 9089,
        GOALSHEETTRACKING = 9108,
        Email_Settings=9109,
		
        ETDS_ChallanGeneration = 9122,
        // QUICK LIST SCREENS

        INCREMENTTYPE = 39,
        FieldType = 51,
        FilterTypes = 52,
        INCREMENTVALUE = 40,
        SHIFTMASTERS = 2005,
        PriorityOrder = 2008,
        DAILYPAYROLL = 2010,
        ANNUALLEAVE = 2011,
        ETDS = 2014,
        EMP_TAX_DECLARATION = 6049,
        ROWWISEPAYROLL = 2012,
        LISTMASTER = 2018,
        COUNTRYMASTER = 2019,
        HOUSEPROPERTY = 9070,
        /// <summary>
        /// AREAINFORMATION through HOUSEPROPERTYTYPES fill 5000 to 5016 without gaps. Five of these
        /// values (5007, 5010, 5011, 5012 and 5015) are also used by FORMLAYOUT entries further
        /// down, so those names are aliases.
        /// </summary>
        AREAINFORMATION = 5000,
        TYPEOFAUDIT = 5001,
        CITY = 5002,
        STATESANDCODES = 5003,
        SECTIONS = 5004,
        TYPESOFPF = 5005,
        ITWARD = 5006,
        SHORTTERMASSETS = 5007,
        LONGTERMASSETS = 5008,
        VOCATIONS = 5009,
        DEDUCTIONSUS80 = 5010,
        DEDUCTIONSUSVIA = 5011,
        LOANDETAILS = 5012,
        SPECIALPAYS = 5013,
        PERQUISITES = 5014,
        ASSESMENTYEAR = 5015,
        HOUSEPROPERTYTYPES = 5016,
        ENDOFSERVICE = 2023,
        QUESTIONCATEGORY=5017,
        EDTSEXEMPTIONGROUPS = 5018,

        SOURCES = 5020,
        JOBTITLE = 5021,
        JOBDESCRIPTION =6064,
        QUESTIONBANK = 6003,
        QUESTIONNAIRE = 6009,
        QUESTIONOPAPERSETUP = 6010,
        ROUNDS = 6011,
        SELECTIONCYCLE = 6012,
        CANDIDATE = 6013,
        INCOMETAXFORM16 = 6014,
        FORM12BA= 6045,
        ETDSChallan = 6016,
        JOBREQUEST = 6017,
        JOBOPENINGS = 6020,
        CHALLANDESIGN = 6025,
        TAXCOMPUTATION = 6026,
        InterviewTimings = 6021,
        INITIATETRAINING = 6024,
        TRAININGREQUEST = 6048,
        TRAININGSCHEDULE = 6051,
        TRAININGATTENDANCE = 6058,
        TRAININGFEEDBACK = 6059,
        RETURNFROMTRAINING = 6060,

        INITIATE_TRAINING_EXAM = 9157,

        HRPOST = 6028,
        UPDATEMARKS = 6029,
        GRADE = 6033,
        SCALE = 6034,
        EMPLOYEETREECONTROL = 6031,
        /// <summary>
        /// TREECONTROL and EMPLOYEETREECONTROL are both 6031, and so is SOURCETYPE further down, so
        /// all three names stand for one value.
        /// </summary>
        TREECONTROL = 6031,       
        InitiateAppraisal = 6042,
        ROUNDTYPE=6032,

        /// new Statutory Forms //
        PTFORM = 6037,
        PFFORM3A = 6046,
        PFFORM6A = 6053,
        FORM5 = 6054,
        PFFORM12A = 6080,
        PFFORM10 = 6081,
        PFFORM5 = 6082,

        CANDIDATESTATUS = 6057,

        ESIFORM6 = 6085,
        ESIFORM5 = 6086,
        ESIFORM3 = 6087,

        TRAININGPOINTS = 6062,
        PERIODTYPE = 6063,

        RETURNFROMTRAINING_MULTIPLEEMPLOYEES = 6068,

        QUALIFICATION = 6044,
        SPECIALIZATION = 6065,

        SKILLS = 6015,
        SKILLTYPE = 6067,

        WPS = 6088,
        SAMPLEREPORT = 6089,
        PFSTATEMENTEV=6090,
        ESISTATEMENTEV=6091,
        PTSTATEMENTEV=6092,
        TDSSTATEMENTEV=6093,
        SCHEDULEDTRAININGREPORT=6094,

        EMPLOYEESTATUS = 9074,
        DAILYATTENDANCESTATUS = 9072,

        SWIPECODETYPE = 9078,

        ACCOUNT = 6076,

        MESSAGEBOARDCATEGORY = 9073,
        MESSAGEBOARD = 9075,
        QUESTIONSOURCE=9076,
        /// <summary>
        /// ALERTS is 9077, the same value as SCHEDULING further down.
        /// </summary>
        ALERTS = 9077,

        APPRAISALHIKE=9087,

        Arrears = 9099,

        /// <summary>
        /// The question and questionnaire screens from 9090 to 9098 match values in
        /// QuestionModuleTypes (9090 to 9093 and 9097) and QuestionnaireModuleTypes (9094 to 9096
        /// and 9098). For example, APPRAISALQUESTIONS and QuestionModuleTypes.APPRAISAL are both
        /// 9092.
        /// </summary>
        JOBRESPONSIBILITIES = 9090,
        RECRUITMENTQUESTIONS = 9091,
        APPRAISALQUESTIONS = 9092,
        KPIQUESTIONS = 9093,
        INTERVIEWQUESTIONNAIRE = 9094,
        COMPETENCTQUESTIONNAIRE =9095,
        KEYAPPRAISALAREA=9096,
        ONLINEEXAMQUESTIONS=9097,
        ONLINEEXAMQUESTIONNAIRES=9098,
        KPIOPTIMIZATION = 9103,
        KPIMEASURE = 9104,
        APPLICATIONICONS = 9105,

        GOALSHEETTARGETDETAILS = 9106,
        INITIATEGOALSHEETTRACKING = 9107,
        /// <summary>
        /// GOALSHEETTRACKINGDETAILS is 9109, the same value as Email_Settings above, while
        /// GOALSHEETTRACKING is 9108.
        /// </summary>
        GOALSHEETTRACKINGDETAILS = 9109,

        PAYMENTTYPE=9143,

        //Reimbursement//
        REIMBURSEMENTCLAIMS = 9161,
        /// <summary>
        /// REIMBURSEMENTCLAIMS (9161) and REIMURSEMENT (9162) share their values with
        /// ESSAPPRAISALSHEET and ESSINITIATEGOALSHEET below.
        /// </summary>
        REIMURSEMENT = 9162,
        /// <summary>
        /// LEAVE_PREFRENCE_DETAILS, GOALSHEETTRACKINGFLOW, LEAVES_CLOSING and Substitute_Employees
        /// count down from 2999 to 2996, just below the 3000 form layout block.
        /// </summary>
        LEAVE_PREFRENCE_DETAILS = 2999,

        GOALSHEETTRACKINGFLOW = 2998,

        //ES>
        ESSLEAVEAPPLICATION = 9121,
        /// <summary>
        /// The ESS entries count from 9121 to 9131 in order. ESSLEAVEAPPLICATION and this entry
        /// therefore share their values with DashBoard_Templates and ETDS_ChallanGeneration above.
        /// </summary>
        ESSLOANAPPLICATION = 9122,
        ESSEMPTAXDECLARATION = 9123,
        ESSJOBOPENING = 9124,
        ESSMANPOWERPLANNING = 9125,
        ESSTRAININGREQUEST = 9126,
        ESSASSETALLOCATION = 9127,
        ESSASSETRETURNS = 9128,
        ESSREQUESTFORM = 9129,
        ESSRETURNFORM = 9130,
        ESSEXPENSECLAIM = 9131,
        /// <summary>
        /// ESSAssetReport jumps to 9201, and the list then resumes at 9132.
        /// </summary>
        ESSAssetReport=9201,
        PHILIPPINESTAXATION = 9132,
        FOCUSMENUS = 9133,
        FOCUSCHILDMENUS = 9134,
        ESSMENUS = 9135,
        ESSCHILDMENUS = 9136,
        ESSPROFILE = 9137,
        HOLIDAYADJUSTMENT = 9144,
        /// <summary>
        /// EXTRAMODULE is 9148, the same value as LEAVEADJUSTMENT below.
        /// </summary>
        EXTRAMODULE=9148,

        /// <summary>
        /// ESSAPPRAISALSHEET and ESSINITIATEGOALSHEET reuse 9161 and 9162 from the reimbursement
        /// entries above. Of these three, only ESSINITIATEGOALSHEETTRACKING, at 9163, adds a new
        /// value.
        /// </summary>
        ESSAPPRAISALSHEET = 9161,
        ESSINITIATEGOALSHEET = 9162,
        ESSINITIATEGOALSHEETTRACKING = 9163,

        // FORMLAYOUT SCREENS 3000

        FORMLAYOUT_LEAVE_APPLICATION = 3013,
        /// <summary>
        /// Each FORMLAYOUT entry in this group equals its base screen plus 3000: LEAVE_APPROVAL 19
        /// gives 3019, DAILYPAYROLL 2010 gives 5010, and CANDIDATE 6013 gives 9013. Bases in the
        /// 2000s land between 5007 and 5023, where several values collide with entries in the 5000
        /// block above.
        /// </summary>
        FORMLAYOUT_LEAVE_APPROVAL = 3019,
        FORMLAYOUT_LEAVE_ENCASH = 3015,
        FORMLAYOUT_LEAVE_RETURN = 3014,
        FORMLAYOUT_LOANS_APPLICATION = 3016,
        FORMLAYOUT_LOANS_APPROVAL = 3017,
        FORMLAYOUT_LOANS_SETTLEMENT = 3018,
        FORMLAYOUT_LOANS_DIFFERMENT = 5007,
        FORMLAYOUT_Daily_PAYROLL = 5010,
        FORMLAYOUT_ANNUAL_LEAVE = 5011,
        FORMLAYOUT_AIRTICKET_ENCASH = 5015,
        FORMLAYOUT_RowWise_PAYROLL = 5012,
        FORMLAYOUT_END_OF_SERVICE = 5023,

        FORMLAYOUT_CANDIDATE = 9013,
        FORMLAYOUT_JOBREQUEST = 9017,
        FORMLAYOUT_JOBOPENINGS = 9020,
        FORMLAYOUT_INTERVIEW_TIMINGS = 9021,
        SHORTLIST = 9069,
        POSITIONS = 6022,
        SOURCE= 6030,
        SOURCETYPE=6031,
        SCHEDULING=9077,

        USERS =6036,
        EVALUTION = 6035,        
        TRAININGCOURSE = 6047,        
        CALENDAR = 6050,

        IMPORT=6052,
        
        TRAININGVENUE = 6055,
        TRAINER = 6056,

        /// <summary>
        /// EXTRAFIELDSMODEL, at 50000, is by far the largest value and sits outside every other
        /// block.
        /// </summary>
        EXTRAFIELDSMODEL = 50000,

        //Convert Candidates To Employee Master
        EXPORTCANDIDATESTOEMPMASTER=6061,
        
        SUBMIT_TAXPROOFS = 6069,
        MASTER_MAPPING = 6070,

        TRAININGREQUEST_ESS = 6072,
        EMP_TRANS_PROMO_INCRE=6071,
        LOAN_TYPES = 6073,
        EMPLOYEE_APPRAISAL = 9071,
		 DISCIPLINARY_ACTION = 6078,

        //newly added

        ASSETALLOCATION = 9082,
        ASSETRETURNS = 9083,
        FIXEDASSETS = 9079,
        REQUESTFORM = 9084,
        RETURNFORM = 9085,

        REQUESTTYPES = 9080,
        EXPENCECLAIMS = 9086,

        EXPENCECLAIMS_TYPES = 9081,

        SMS_SETTINGS=9110,
        COURSETYPE = 9111,
        AIRLINESECTOR = 9112,
        WPSSPONSORDETAILS = 9113,
        WPSSETTINGS = 9114,
        MANPOWERPLANNING = 9119,
        EMAIL = 9120,
        TRAININGEXAM = 9158,

        PAYSLIP = 9138,
        YTDSTATEMENT = 9139,
        OTForm = 9140,
        EMPLOYEEBANKDETAILS = 9141,
        EMPLOYEE_BANK_MASTER = 9142,

        PAYBATCH = 9145,

        AIRTICKETCLAIM = 9146,

        TRAVELAGENCYNAME = 9147,
        /// <summary>
        /// LEAVEADJUSTMENT shares 9148 with EXTRAMODULE.
        /// </summary>
        LEAVEADJUSTMENT = 9148,
        PAYBATCHSECURITY = 9149,
        LEAVES_CLOSING=2997,
        ESSMYDOCUMENTS = 9150,
        POSTPAYROLLENTRIES = 9151,
        PAYROLLAPPROVALS = 9156,
        Substitute_Employees = 2996,
        Employee_Clearance = 9179,
        RESIGNATION=9180,
        HAND_OVER_FORM=9181,

        TRAINING_EVALUTION_FLOW = 9186,
        PROBATION_EVALUTION_FLOW = 9185,
        PROBATION_INITIATE = 9189,
        Employee_Asset = 9188,
        GRIEVANCETYPES=9190,
        GRIEVANCE=9191,
        INITIATE_TRAINING_EVALUATION = 9192,
        INITIATE_TRAINING_FEEDBACK = 9193,
        ESS_TRAINERFEEDBACK = 9194,
        ESS_EMPLOYEETRAININGFEEDBACK = 9195,

        EMPLOYEE_GOALSHEET = 9197,
        MANPOWER_BUDGET=9198,

        EMPLOYEE_GOALSHEET_TRACKING = 9199,
        TRAININGPLAN = 9200,
        ESSLEAVESCALENDAR=9202,
        INITIATEONLINETRAINING = 9203,
        ESS_ONLINETRAINING = 9204,
        ESS_EXITINTERVIEW = 9205,
        ESS_PROBATIONEVALUATION = 9207,
        ESS_TRAININGEVALUATION = 9208,
        Report_CustomizationModule= 9209,
        CTCMATRIX = 9210,
        ESS_LOANREGISTER_REPORT=9211,
        ESS_LOANSUMMARY_REPORT=9212,
        ROSTER_REQUEST=9213,
        ROSTER=9214,
        ETDS_Adjustment=9215,
        Form_Ecr=9216,
        /// <summary>
        /// TimeSheet takes 9348, one above Organization_hierarchy, even though it is declared
        /// before LEAVEPLANNER (9217).
        /// </summary>
        TimeSheet=9348,
        LEAVEPLANNER=9217,
        Company_Calendar=9218,
        Roster_Calendar=9339,
        Syncpattern=9343,
        Work_Flow=9344,
        AUTOMATICSHIFT=9345,
        ExtaModule=9346,
        Organization_hierarchy=9347,

        /// Fields Master
        FieldsMaster = 3001,
        /// <summary>
        /// FieldsMaster (3001) and FieldsMasterTags (3002) fall inside the 3000 form layout range,
        /// but no other member uses those two values.
        /// </summary>
        FieldsMasterTags = 3002,
        TDSAdjustment = 9350,
    }
}

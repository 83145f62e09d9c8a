/*
 * Static lookup tables that map display labels to integer codes, plus StringToEnum extension
 * methods that turn text into enum values. Every table method builds and returns a new Dictionary
 * on each call, and no field caches one, so a caller may change the result without affecting any
 * other caller. The reverse lookups getLayoutDataType, getLayoutControlType and getDisplayType
 * rebuild their table and search it by value, returning an empty string when the code is missing.
 * GetScreenSpringObject picks a model name from the PayScreens table and passes it to
 * Factory.GetObject. The string parsers fall back to a fixed enum member when no case matches.
 */
using ObdeLix.DS.Service;
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;

namespace ObdeLix.DS
{
    /// <summary>
    /// All members are static and stateless. Label keys use the default string comparer, so lookups
    /// by label are exact and case-sensitive.
    /// </summary>
    public static class LayoutExtensions
    {
        /// <summary>
        /// Maps each data-type label to its code. The blank label maps to 100 and code 11 has no
        /// label. "InfoField" is added after the initializer with 25, so the table holds 19
        /// entries.
        /// </summary>
        public static Dictionary<string, int> LayoutDataTypes()
        {

            // The initializer calls Add for each pair, so a repeated label throws
            // ArgumentException every time the method runs. Repeated values would not throw, but
            // they would make reverse lookups ambiguous.
            Dictionary<string, int> datatypeList = new Dictionary<string, int>()
                                                       {
                                                            {"", 100},
                                                           {"Text", 0},
                                                           {"Number", 1},
                                                           {"Boolean", 2},
                                                           {"Date Time", 3},
                                                           {"Date", 4},
                                                           {"Time", 5},
                                                           {"Fraction", 6},
                                                           {"Picture", 7},
                                                           {"String List", 8},
                                                           {"Number List", 9},
                                                           {"Document Viewer", 10},
                                                           {"Master", 12},
                                                           {"Big Number", 13},
                                                           {"External Table", 14},
                                                           {"Small Number", 15},
                                                           {"Tiny Number", 16},
                                                           {"CalcType", 17}

                                                       };

            // Although it is added separately, "InfoField" is an ordinary entry, so
            // getLayoutDataType(25) returns it.
            datatypeList.Add("InfoField", 25);
            return datatypeList;
        }

        /// <summary>
        /// Uses the same codes as LayoutDataTypes but leaves out Picture (7), Document Viewer (10),
        /// CalcType (17) and InfoField (25). getLayoutDataType searches only the full table, but
        /// every code here also exists there.
        /// </summary>
        public static Dictionary<string, int> LayoutBodyDataTypes()
        {

            Dictionary<string, int> datatypeList = new Dictionary<string, int>()
                                                       {
                                                            {"", 100},
                                                           {"Text", 0},
                                                           {"Number", 1},
                                                           {"Boolean", 2},
                                                           {"Date Time", 3},
                                                           {"Date", 4},
                                                           {"Time", 5},
                                                           {"Fraction", 6},
                                                           {"String List", 8},
                                                           {"Number List", 9},
                                                           {"Master", 12},
                                                           {"Big Number", 13},
                                                           {"External Table", 14},
                                                           {"Small Number", 15},
                                                           {"Tiny Number", 16}

                                                       };
            return datatypeList;
        }

        /// <summary>
        /// Has four labels with codes 0, 1, 4 and 5. Codes 2 and 3 have no label, so code and
        /// position do not line up.
        /// </summary>
        public static Dictionary<string, int> Behaviour()
        {

            Dictionary<string, int> dicBehaviour = new Dictionary<string, int>()
                                                       {
                                                                {"None",0},
                                                                {"Password Field",1},
                                                                {"Multi-line",4},
                                                                {"Incremental",5},
                                                       };
            return dicBehaviour;
        }
        /// <summary>
        /// Codes run 0 to 6 in listed order, with "None" at 0.
        /// </summary>
        public static Dictionary<string, int> Defaultvalue()
        {

            Dictionary<string, int> dicDefaultvalue = new Dictionary<string, int>()
                                                       {
                                                                {"None",0},
                                                                {"Today",1},
                                                                {"Yesterday",2},
                                                                {"Tomorrow",3},
                                                                {"Next Week",4},
                                                                {"Next Month",5},
                                                                {"First of Month",6},
                                                       };
            return dicDefaultvalue;
        }

        /// <summary>
        /// The blank label takes 0, so the named calendars use 1 to 4.
        /// </summary>
        public static Dictionary<string, int> CalenderType()
        {

            Dictionary<string, int> DicCalenderType = new Dictionary<string, int>()
                                                       {
                                                               {"",0},
                                                               {"Gregorian",1},
                                                               {"Hijri",2},
                                                               {"Farsi",3},
                                                               {"Chinese",4}
                                                       };

            return DicCalenderType;

        }


        /// <summary>
        /// The blank label takes 0, and Sum through Maximum use 1 to 4.
        /// </summary>
        public static Dictionary<string, int> AppraisalCalculationType()
        {

            Dictionary<string, int> DicCalculationType = new Dictionary<string, int>()
                                                       {
                                                               {"",0},
                                                               {"Sum",1},
                                                               {"Average",2},
                                                               {"Minimum",3},
                                                               {"Maximum",4}
                                                       };

            return DicCalculationType;

        }

        /// <summary>
        /// The blank label maps to -1, not 0, because "Normal" already uses 0. FontWeightList uses
        /// the same layout.
        /// </summary>
        public static Dictionary<string, int> FontStyleList()
        {

            Dictionary<string, int> dicFontStyleList = new Dictionary<string, int>()
                                                       {{"",-1},
                                                                {"Normal",0},
                                                                {"Italic",1},
                                                                {"Oblique",2}
                                                       };
            return dicFontStyleList;
        }

        /// <summary>
        /// Same scheme as FontStyleList: blank is -1, then Normal is 0 and Bold is 1.
        /// </summary>
        public static Dictionary<string, int> FontWeightList()
        {

            Dictionary<string, int> dicFontWeightList = new Dictionary<string, int>()
                                                       {{"",-1},
                                                                {"Normal",0},
                                                                {"Bold",1}
                                                       };
            return dicFontWeightList;
        }

        /// <summary>
        /// The blank label is 0, and the frequencies run 1 to 7 in listed order. These codes are
        /// separate from the uncoded strings in CalculationFreqClass.
        /// </summary>
        public static Dictionary<string, int> FrequencyTypes()
        {

            Dictionary<string, int> DicfrequenceType = new Dictionary<string, int>()
                                                       {
                                                                {"",0},
                                                               {"Weekly",1},
                                                               {"Monthly",2},
                                                               {"Quarterly",3},
                                                               {"Half Yearly",4},
                                                               {"Yearly",5},
                                                               {"End of Goal Sheet",6},
                                                               {"As Per Tracking Period",7}
                                                       };

            return DicfrequenceType;

        }

        /// <summary>
        /// Holds 51 labels with consecutive codes 0 to 50 and no blank entry, so "Account" rather
        /// than "" holds 0. Labels must be matched exactly as spelled here.
        /// </summary>
        public static Dictionary<string, int> MasterToLink()
        {
            Dictionary<string, int> Dictionary = new Dictionary<string, int>()
                                                       {  {"Account",0},
                                                          {"Account Type",1},
                                                          {"Asset Type",2},
                                                          {"Campaign Member Status",3},
                                                          {"Campaign Type",4},
                                                          {"Campaign",5},
                                                          {"Category",6},
                                                          {"City",7},
                                                          {"Competitors",8},
                                                          {"Contacts",9},
                                                          {"Country",10},
                                                          {"Deallers",11},
                                                          {"Department",12},
                                                          {"Designation",13},
                                                          {"Employee",14},
                                                          {"Forecast Category",15},
                                                          {"HierarchyLevels",16},
                                                          {"Impact",17},
                                                          {"Industry",18},
                                                          {"Internal Modules",19},
                                                          {"Issue",20},
                                                          {"Lead Source",21},
                                                          {"Lead Status",22},
                                                          {"Location",23},
                                                          {"Masters",24},
                                                          {"Note Type",25},
                                                          {"Oppurtunity Category",26},
                                                          {"Oppurtunity Status",27},
                                                          {"Priority",28},
                                                          {"Product",29},
                                                          {"Purpose of Visit",30},
                                                          {"Quote Approval Status",31},
                                                          {"Region",32},
                                                          {"Request Mode",33},
                                                          {"Request Status",34},
                                                          {"Request Task Status",35},
                                                          {"Request Type",36},
                                                          {"Request State",37},
                                                          {"Services",38},
                                                          {"SLA Event",39},
                                                          {"SLA Status",40},
                                                          {"State",41},
                                                          {"Sub Category",42},
                                                          {"Task Status",43},
                                                          {"Tast Type",44},
                                                          {"Tele Status Group",45},
                                                          {"Telephonic Call Type",46},
                                                          {"Units",47},
                                                          {"Urgency",48},
                                                          {"Users",49},
                                                          {"Warehouse",50}

                                                       };

            return Dictionary;
        }

        /// <summary>
        /// The full question-type set: blank at 0, then codes 1 to 8. The overload taking a module
        /// id returns subsets of these same label/code pairs.
        /// </summary>
        public static Dictionary<string, int> QuestionTypes()
        {
            Dictionary<string, int> Dictionary = new Dictionary<string, int>()
                                                       {
                                                           {"",0},
                                                           {"Multiple Choice Single Answer",1},
                                                          {"Multiple Choice Multiple Answer",2},
                                                          {"True / False",3},
                                                          {"Scale Based",4},
                                                          {"Grade Based",5},
                                                          {"Descriptive",6},
                                                          {"Automatic Answer",7},
                                                          {"Value Type",8}

                                                       };
            return Dictionary;
        }


        /// <summary>
        /// Always starts with the blank entry, then adds the types allowed for the given module id.
        /// Any id not named in a case returns only {"": 0}. Example:
        /// (int)ModuleList.AppraisalFlatUrlTemplate gives {"": 0, "Descriptive": 6}.
        /// </summary>
        public static Dictionary<string, int> QuestionTypes(int iQModuleId)
        {
            Dictionary<string, int> Dictionary = new Dictionary<string, int>();
            Dictionary.Add("", 0);
            switch (iQModuleId)
            {

                // The two case labels share one body, so appraisal and goal-sheet templates get
                // the same types: 4, 5, 7 and 8.
                case (int)ModuleList.AppraisalQuestionTemplate:
                case (int)ModuleList.GoalSheetQuestionTemplate:
                    Dictionary.Add("Scale Based", 4);
                    Dictionary.Add("Grade Based", 5);
                    Dictionary.Add("Automatic Answer", 7);
                    Dictionary.Add("Value Type", 8);

                    break;
                // Same as the appraisal set, plus True / False (3).
                case (int)ModuleList.ResumeBankJobResponsibilitiesQuestionTemplate:
                    Dictionary.Add("True / False", 3);
                    Dictionary.Add("Scale Based", 4);
                    Dictionary.Add("Grade Based", 5);
                    Dictionary.Add("Automatic Answer", 7);
                    Dictionary.Add("Value Type", 8);
                    break;

                // Gives the choice types 1 to 3, the same pairs that OnlineQuestionTypes returns.
                case (int)ModuleList.ResumeBankQuestionTemplate:
                    Dictionary.Add("Multiple Choice Single Answer", 1);
                    Dictionary.Add("Multiple Choice Multiple Answer", 2);
                    Dictionary.Add("True / False", 3);
                    break;

                // Gives Descriptive only, the same pairs that DescriptiveType returns.
                case (int)ModuleList.AppraisalFlatUrlTemplate:
                    Dictionary.Add("Descriptive", 6);
                    break;

            }

            return Dictionary;
        }

        /// <summary>
        /// Returns at most one entry. The default argument 0 gives only the blank entry. 9098,
        /// 9094, 9095 and 9096 each give one labelled ModuleList entry with no blank. Any other
        /// value gives an empty dictionary. Example: 9096 gives {"Goal Sheet":
        /// (int)ModuleList.GoalSheetQuestionTemplate}.
        /// </summary>
        public static Dictionary<string, int> GetQuestionModules(int iQuestionfor = 0)
        {
            Dictionary<string, int> Dictionary = new Dictionary<string, int>();
            // The branches are exclusive, so the blank entry never appears together with a module
            // entry.
            if (iQuestionfor==0)
            {
                Dictionary.Add("", 0);
            }
            else if(iQuestionfor == 9098)
            {
                // The label here is "Online Exam", while QuestionsModuleTypes labels the same
                // module "Recruitment Online Exam". Matching by label across the two tables
                // therefore fails.
                Dictionary.Add("Online Exam", (int)ModuleList.ResumeBankQuestionTemplate); 
            }
            else if (iQuestionfor == 9094)
            {
                Dictionary.Add("Recruitment", (int)ModuleList.ResumeBankJobResponsibilitiesQuestionTemplate);
            }
            else if (iQuestionfor == 9095)
            {
                Dictionary.Add("Appraisal", (int)ModuleList.AppraisalQuestionTemplate);
            }
            else if (iQuestionfor == 9096)
            {
                Dictionary.Add("Goal Sheet", (int)ModuleList.GoalSheetQuestionTemplate);
            }
           
            // Reached with an empty dictionary when iQuestionfor matches no branch.
            return Dictionary;

        }

        /// <summary>
        /// Codes 1 to 5 are literal ordinals, not ModuleList casts as in QuestionsModuleTypes.
        /// </summary>
        public static Dictionary<string, int> QuestionModules()
        {
            Dictionary<string, int> Dictionary = new Dictionary<string, int>()
                                                       {
                                                          {"",0},
                                                          {"Online exam",1},
                                                          {"Job responsibilities",2},
                                                          {"Recruitment",3},
                                                          {"Appraisal",4},
                                                          {"Goal Sheet",5},

                                                       };
            return Dictionary;

        }


        /// <summary>
        /// Maps short letter codes to the same numbers QuestionTypes uses. For example "MS" gives 1
        /// (Multiple Choice Single Answer) and "V" gives 8 (Value Type). Both "T" and "F" give 3,
        /// so a search by value 3 would find two keys.
        /// </summary>
        public static Dictionary<string, int> ShortCutQuestionTypes()
        {
            Dictionary<string, int> Dictionary = new Dictionary<string, int>()
                                                       {
                                                            {"",0},
                                                            {"MS",1},
                                                            {"MM",2},
                                                            {"T",3},
                                                            {"F",3},
                                                            {"S",4},
                                                            {"G",5},
                                                            {"D",6},
                                                            {"A",7},
                                                            {"V",8}

                                                       };
            return Dictionary;
        }

        /// <summary>
        /// Gives codes 4, 5, 6 and 7, which includes Descriptive.
        /// QuestionTypes((int)ModuleList.AppraisalQuestionTemplate) gives 4, 5, 7 and 8 instead.
        /// </summary>
        public static Dictionary<string, int> AppraisalQuestionTypes()
        {
            Dictionary<string, int> Dictionary = new Dictionary<string, int>()
                                                       {
                                                           {"",0},
                                                            {"Scale Based",4},
                                                            {"Grade Based",5},
                                                            {"Descriptive",6},
                                                            {"Automatic Answer",7}

                                                       };
            return Dictionary;
        }

        /// <summary>
        /// Gives the three choice types 1 to 3 with a blank at 0.
        /// </summary>
        public static Dictionary<string, int> OnlineQuestionTypes()
        {
            Dictionary<string, int> Dictionary = new Dictionary<string, int>()
                                                       {
                                                           {"",0},
                                                           {"Multiple Choice Single Answer",1},
                                                          {"Multiple Choice Multiple Answer",2},
                                                          {"True / False",3},


                                                       };
            return Dictionary;
        }
        /// <summary>
        /// Gives a blank at 0 and Descriptive at 6.
        /// </summary>
        public static Dictionary<string, int> DescriptiveType()
        {
            Dictionary<string, int> Dictionary = new Dictionary<string, int>()
                                                       {
                                                           {"",0},
                                                             {"Descriptive",6}
                                                       };
            return Dictionary;
        }



        /// <summary>
        /// Uses literal ordinals 1 to 5 and includes Training and Exit Interview, which the
        /// ModuleList-based tables do not have.
        /// </summary>
        public static Dictionary<string, int> QuestionsFor()
        {
            Dictionary<string, int> Dictionary = new Dictionary<string, int>()
                                                       {
                                                           {"",0},
                                                           {"Recruitment Online Exam",1},
                                                          {"Recruitment Interview",2},
                                                          {"Training",3},
                                                          {"Appraisal",4},
                                                          {"Exit Interview",5}
                                                       };
            return Dictionary;
        }

        /// <summary>
        /// Values are ModuleList casts. It holds the same blank-plus-four entries as QuestionsFor1.
        /// </summary>
        public static Dictionary<string, int> QuestionsModuleTypes()
        {
            Dictionary<string, int> Dictionary = new Dictionary<string, int>()
                                                       {
                                                           
                                                             {"",0},
                                                          {"Recruitment Online Exam",(int) ModuleList.ResumeBankQuestionTemplate},
                                                          {"Recruitment Interview",(int) ModuleList.ResumeBankJobResponsibilitiesQuestionTemplate},
                                                          {"Appraisal",(int) ModuleList.AppraisalQuestionTemplate},
                                                          {"Goal Sheet",(int) ModuleList.GoalSheetQuestionTemplate}
                                                       };
            return Dictionary;
        }

        /// <summary>
        /// Same labels and values as QuestionsModuleTypes, so changing one does not change the
        /// other.
        /// </summary>
        public static Dictionary<string, int> QuestionsFor1()
        {
            Dictionary<string, int> Dictionary = new Dictionary<string, int>()
                                                       {
                                                           {"",0},
                                                           {"Recruitment Online Exam",(int) ModuleList.ResumeBankQuestionTemplate},
                                                          {"Recruitment Interview",(int) ModuleList.ResumeBankJobResponsibilitiesQuestionTemplate},
                                                          {"Appraisal",(int) ModuleList.AppraisalQuestionTemplate},
                                                          {"Goal Sheet",(int) ModuleList.GoalSheetQuestionTemplate}
                                                       };
            return Dictionary;
        }

        /// <summary>
        /// Each value is a fixed numeric literal rather than a ModuleList cast, with a blank at 0.
        /// </summary>
        public static Dictionary<string, int> ImportModules()
        {
            Dictionary<string, int> Dictionary = new Dictionary<string, int>()
                                                       {
                                                           {"",0},
                                                           {"Candidate",6013},
                                                           {"Daily Payroll",2010},
                                                           {"Employee Master",800},
                                                           {"Question Bank",6003},
                                                           {"Swipe Card",2009},
                                                           {"Monthly Payroll",34},
                                                           {"Loans",16},
                                                           {"Leave Adjustment",9148}
                                                       };
            return Dictionary;
        }


        /// <summary>
        /// Rebuilds the full data-type table, then scans it twice: once with ContainsValue and
        /// again with Where/First. Codes are unique, so First finds the only match. Example: 7
        /// gives "Picture" and 11 gives "". Code 100 also gives "", which looks the same as a miss.
        /// </summary>
        public static string getLayoutDataType(int iDataTypeId)
        {
            var Dictionary = LayoutDataTypes();
            if (Dictionary.ContainsValue(iDataTypeId))
                return Dictionary.Where(p => p.Value == iDataTypeId).First().Key;
            else
                return string.Empty;
        }

        /// <summary>
        /// The blank label maps to 100, Text Box through Text Area use 0 to 12, and Phone, Email
        /// and Website are added as 15, 16 and 17. Codes 13 and 14 have no label.
        /// </summary>
        public static Dictionary<string, int> LayoutControlTypes()
        {

            Dictionary<string, int> datatypeList = new Dictionary<string, int>()
                                                       {
                                                            {"", 100},
                                                           {"Text Box", 0},
                                                           {"Spin", 1},
                                                           {"Combo Box", 2},
                                                           {"Radio Button", 3},
                                                           {"Option Control", 4},
                                                           {"Date Picker", 5},
                                                           {"Time Picker", 6},
                                                           {"Document Control", 7},
                                                           {"Picture Box", 8},
                                                            {"Check Box", 9},
                                                             {"Slider", 10},
                                                              {"Check ComboBox", 11},
                                                              {"Text Area", 12}


                                                       };
            datatypeList.Add("Phone", 15);
            datatypeList.Add("Email", 16);
            datatypeList.Add("Website", 17);

            return datatypeList;
        }

        /// <summary>
        /// Holds the same entries as LayoutControlTypes, but it is a separate table.
        /// getLayoutControlType reads only LayoutControlTypes, so edits here do not change its
        /// results.
        /// </summary>
        public static Dictionary<string, int> AllLayoutControlTypes()
        {

            Dictionary<string, int> datatypeList = new Dictionary<string, int>()
                                                       {
                                                            {"", 100},
                                                           {"Text Box", 0},
                                                           {"Spin", 1},
                                                           {"Combo Box", 2},
                                                           {"Radio Button", 3},
                                                           {"Option Control", 4},
                                                           {"Date Picker", 5},
                                                           {"Time Picker", 6},
                                                           {"Document Control", 7},
                                                           {"Picture Box", 8},
                                                            {"Check Box", 9},
                                                             {"Slider", 10},
                                                              {"Check ComboBox", 11},
                                                              {"Text Area", 12}


                                                       };
            datatypeList.Add("Phone", 15);
            datatypeList.Add("Email", 16);
            datatypeList.Add("Website", 17);

            return datatypeList;
        }

        

        /// <summary>
        /// Returns the string[] from Split typed as object, so callers must cast it. A null
        /// sExpression throws NullReferenceException. Empty parts are kept: "a,,b" split on ','
        /// gives "a", "" and "b".
        /// </summary>
        public static object GetStringSplit(string sExpression, char sDeliminator)
        {
            return sExpression.Split(sDeliminator);
        }

        /// <summary>
        /// Reverse lookup on LayoutControlTypes, rebuilt on every call. Example: 15 gives "Phone",
        /// while 13 and 100 both give "".
        /// </summary>
        public static string getLayoutControlType(int iControlTypeId)
        {
            var Dictionary = LayoutControlTypes();
            if (Dictionary.ContainsValue(iControlTypeId))
                return Dictionary.Where(p => p.Value == iControlTypeId).First().Key;
            else
                return string.Empty;
        }

        /// <summary>
        /// Codes are 0, 1, 2, 5 and 8. Codes 3, 4, 6 and 7 have no label.
        /// </summary>
        public static Dictionary<string, int> DisplayTypes()
        {

            Dictionary<string, int> datatypeList = new Dictionary<string, int>()
                                                       {
                                                            {"None",0},
                                                           {"Read Only",1},
                                                           {"Mandatory",2},

                                                           {"Hidden",5},
                                                            {"Info Field",8}
                                                       };

            return datatypeList;
        }

        /// <summary>
        /// Example: 5 gives "Hidden" and 3 gives "". The blank result means either "not found" or
        /// nothing, since this table has no blank label.
        /// </summary>
        public static string getDisplayType(int iDisplayTypeId)
        {
            var Dictionary = DisplayTypes();
            if (Dictionary.ContainsValue(iDisplayTypeId))
                return Dictionary.Where(p => p.Value == iDisplayTypeId).First().Key;
            else
                return string.Empty;
        }
        /// <summary>
        /// Maps each PayScreens value to a model name string. GetScreenSpringObject passes these
        /// names unchanged to Factory.GetObject, so editing a name changes what is requested. A
        /// repeated key throws ArgumentException on every call.
        /// </summary>
        public static Dictionary<PayScreens, string> ScreenSpringObjects()
        {
            Dictionary<PayScreens, string> Dictionary = new Dictionary<PayScreens, string>()
                                                       {
                                                           {ObdeLix.DS.PayScreens.LEAVE_APPLICATION, "LeaveApplicationModel"},
                                                           {ObdeLix.DS.PayScreens.MONTHLY_PAYROLL, "MonthlyPayrollModel"},                 
                                                           {ObdeLix.DS.PayScreens.LOANS_APPLICATION,"LoanApplicationModel"},
                                                           {ObdeLix.DS.PayScreens.LOANS_APPROVAL,"LoanApprovalModel"},
                                                            {ObdeLix.DS.PayScreens.LOANS_SETTLEMENT,"LoanSettlementModel"},      
                                                            {ObdeLix.DS.PayScreens.LOANS_DIFFERMENT,"LoanDiffermentModel"},    
                                                            {ObdeLix.DS.PayScreens.LEAVE_ENCASH,"LeaveEncashmentModel"},
                                                            {ObdeLix.DS.PayScreens.DAILYPAYROLL,"DailyPayrollModel"},
                                                            {ObdeLix.DS.PayScreens.ANNUALLEAVE,"AnnualLeaveModel"},
                                                            {ObdeLix.DS.PayScreens.ROWWISEPAYROLL,"RowWisePayrollModel"},
                                                            {ObdeLix.DS.PayScreens.LEAVE_RETURN,"LeaveReturnModel"},
                                                            {ObdeLix.DS.PayScreens.AIRTICKET_ENCASH,"AirticketEncashModel"},
                                                            {ObdeLix.DS.PayScreens.ENDOFSERVICE,"EndOfServiceModel"},
                                                            {ObdeLix.DS.PayScreens.CANDIDATE,"CandidateModel"},
                                                            {ObdeLix.DS.PayScreens.JOBREQUEST,"JobRequestModel"},
                                                            {ObdeLix.DS.PayScreens.JOBOPENINGS,"JobOpeningsModel"},
                                                            {ObdeLix.DS.PayScreens.InterviewTimings,"InterviewTimingsModel"},
                                                            {ObdeLix.DS.PayScreens.EXTRAFIELDSMODEL, "ExtraFieldsModel"},
                                                            {ObdeLix.DS.PayScreens.EVALUTION, "EvalutionModel"},
                                                            {ObdeLix.DS.PayScreens.RETURNFROMTRAINING, "ReturnFromTrainingModel"},
                                                              {ObdeLix.DS.PayScreens.RETURNFROMTRAINING_MULTIPLEEMPLOYEES, "ReturnFromTrainingMultipleEmployeesModel"},

                                                            {ObdeLix.DS.PayScreens.QUESTIONBANK, "QuestioBankModel"},
                                                            {ObdeLix.DS.PayScreens.SWIPECARD,"SwipeCardModel"},
                                                            {ObdeLix.DS.PayScreens.DISCIPLINARY_ACTION, "DisciplinaryActionModel"},
                                                            {ObdeLix.DS.PayScreens.ASSETALLOCATION, "AssetAllocationModel"},
                                                            {ObdeLix.DS.PayScreens.ASSETRETURNS, "AssetReturnsModel"},
                                                            {ObdeLix.DS.PayScreens.REQUESTFORM,"RequestFormModel"},
                                                            {ObdeLix.DS.PayScreens.RETURNFORM, "ReturnFormModel"},
                                                            {ObdeLix.DS.PayScreens.EXPENCECLAIMS, "ExpenceClaimsModel"},
                                                            {ObdeLix.DS.PayScreens.MANPOWERPLANNING, "ManPowerPlanningModel"},
                                                            {ObdeLix.DS.PayScreens.ETDSChallan, "ETDSChallanModel"},
                                                            {ObdeLix.DS.PayScreens.OTForm, "OTFormModel"},
                                                            {ObdeLix.DS.PayScreens.EMPLOYEEBANKDETAILS, "EmployeeBankDetailsModel"},
                                                            {ObdeLix.DS.PayScreens.AIRTICKETCLAIM, "AirTicketClaimModel"},
                                                            {ObdeLix.DS.PayScreens.REIMURSEMENT, "ReimbursementModel"},
                                                            {ObdeLix.DS.PayScreens.PAYROLLAPPROVALS, "PayrollApprovalsModel"},
                                                            {ObdeLix.DS.PayScreens.Employee_Clearance, "EmployeeClearanceModel"},
                                                            {ObdeLix.DS.PayScreens.RESIGNATION, "ResignationModel" },
                                                            {ObdeLix.DS.PayScreens.HAND_OVER_FORM, "HandOverFormModel" },
                                                            {ObdeLix.DS.PayScreens.GRIEVANCE, "GrievanceModel"},
                                                            {ObdeLix.DS.PayScreens.TRAININGPLAN, "TrainingPlanModel"},
                                                            {ObdeLix.DS.PayScreens.ESS_EXITINTERVIEW, "ExitInterviewModel"},
                                                            {ObdeLix.DS.PayScreens.SELECTIONCYCLE, "SelectionCycleModel"},
                                                            {ObdeLix.DS.PayScreens.Employee_Asset, "EmployeeAssetModel" },
                                                            {ObdeLix.DS.PayScreens.ROSTER_REQUEST, "RoasterRequestModel" },
                                                            {ObdeLix.DS.PayScreens.LEAVEPLANNER, "FileGenerationModel" },
                                                            {ObdeLix.DS.PayScreens.SHIFTMASTERS, "ShiftMastersModel" },
                                                            {ObdeLix.DS.PayScreens.SHIFTASSIGNMENT, "ShiftAssignmentModel" },
                                                            {ObdeLix.DS.PayScreens.Company_Calendar, "CompanyCalendarModel" },
                                                            {ObdeLix.DS.PayScreens.DAILYBREAKS, "DailyBreaksModel" },
                                                            {ObdeLix.DS.PayScreens.TimeSheet, "TimeSheetModel" },
                                                            {ObdeLix.DS.PayScreens.TDSAdjustment, "TDSAdjustmentModel" }
                                                         

                                                       };
            return Dictionary;

        }

        /// <summary>
        /// Checks in a fixed order. Screens whose underlying value is at or above 50000, and
        /// EVALUTION, always request the EXTRAFIELDSMODEL name. Any other screen present in the
        /// table requests its own name. A screen absent from the table returns null without calling
        /// Factory.
        /// </summary>
        public static object GetScreenSpringObject(PayScreens payscreenId)
        {
            Dictionary<PayScreens, string> Dictionary = ScreenSpringObjects();
            // Because this test runs before the table lookup, EVALUTION's own entry
            // "EvalutionModel" is never used by this method. The cast means any value at or above
            // 50000 takes this branch, whether or not it is a named member.
            if ((int)payscreenId >= 50000 || payscreenId == PayScreens.EVALUTION)
            {
                // First depends on EXTRAFIELDSMODEL being in the table. If that entry were
                // removed, First would throw InvalidOperationException.
                return Factory.GetObject<IRenderBase>(Dictionary.Where(p => p.Key == PayScreens.EXTRAFIELDSMODEL).First().Value);
            }
            else if (Dictionary.ContainsKey(payscreenId))
            {
                // ContainsKey has already confirmed the key, so First finds exactly one pair.
                return Factory.GetObject<IRenderBase>(Dictionary.Where(p => p.Key == payscreenId).First().Value);
                
            }
            // Returned for screens missing from ScreenSpringObjects, so callers must handle null.
            return null;

        }

       
        /// <summary>
        /// The blank label takes 0, and the field names use 1 to 8.
        /// </summary>
        public static Dictionary<string, int> EtdsFields()
        {
            Dictionary<string, int> Dictionary = new Dictionary<string, int>()
                                                       {
                                                           {"",0},
                                                            {"Salary",1},
                                                            {"Hra",2},
                                                            {"Transport",3},
                                                            {"Entertainment",4},
                                                            {"ChildrenEdu",5},
                                                            {"ChildrenHostel",6},
                                                            {"PF",7},
                                                            {"PT",8},

                                                       };
            return Dictionary;
        }

        /// <summary>
        /// Has no blank entry, so "Left" holds 0.
        /// </summary>
        public static Dictionary<string, int> AlignmentTypes()
        {
            Dictionary<string, int> Dictionary = new Dictionary<string, int>()
                                                       {

                                                            {"Left",0},
                                                            {"Center",1},
                                                            {"Right",2},

                                                       };
            return Dictionary;
        }
    }

    /// <summary>
    /// Besides the parameter table, holds the ComponentType parser.
    /// </summary>
    public static class ComponentTypeExtensions
    {
        /// <summary>
        /// Codes 0 to 5 with no blank entry, so "PT" holds 0.
        /// </summary>
        public static Dictionary<String, int> GetSystemParameterTypes()
        {
            Dictionary<String, int> Dictionary = new Dictionary<string, int>()
                                                       {
                                                           {"PT",0},
                                                            {"ESI",1},
                                                            {"TDS",2},
                                                            {"GRATUITY",3},
                                                            {"PF",4},
                                                            {"CPF",5}
                                                       };
            return Dictionary;
        }

        /// <summary>
        /// The receiver value is ignored, so any ComponentType value can be used to call it.
        /// Matching is exact and case-sensitive, because there is no ToUpper here. A null or
        /// unmatched string, such as "earnings", returns DAILYINPUT, which looks the same as a real
        /// "DAILYINPUT" match.
        /// </summary>
        public static ComponentType StringToEnum(this ComponentType status, string s1)
        {
            switch (s1)
            {
                case "DAILYINPUT":
                    return ComponentType.DAILYINPUT;
                case "EARNINGS":
                    return ComponentType.EARNINGS;
                case "LEAVES":
                    return ComponentType.LEAVES;
                case "LOANS":
                    return ComponentType.LOANS;
                case "MONTHLYINPUT":
                    return ComponentType.MONTHLYINPUT;
                case "MASTERS":
                    return ComponentType.MASTERS;
                case "SETTINGS":
                    return ComponentType.SETTINGS;
            }
            return ComponentType.DAILYINPUT;
        }
    }

    public static class GenderExtensions
    {
        /// <summary>
        /// The receiver is ignored and matching is case-sensitive. Null or any unlisted text
        /// returns BOTH. Example: Gender.MALE.StringToEnum("female") returns BOTH.
        /// </summary>
        public static Gender StringToEnum(this Gender status, string s1)
        {
            switch (s1)
            {
                case "MALE":
                    return Gender.MALE;
                case "FEMALE":
                    return Gender.FEMALE;
                case "BOTH":
                    return Gender.BOTH;
            }
            return Gender.BOTH;
        }
    }

    public static class DurationExtensions
    {
        /// <summary>
        /// Upper-cases the input first, so "weeks" gives WEEKS. Unlike the ComponentType and Gender
        /// parsers, a null str throws NullReferenceException at ToUpper. Unmatched text returns
        /// DAYS.
        /// </summary>
        public static DurationType StringToEnum(this DurationType d, string str)
        {
            // ToUpper uses the current culture, so the result of case folding can depend on the
            // thread's culture settings.
            str = str.ToUpper();
            switch (str)
            {
                case "DAYS":
                    return DurationType.DAYS;
                case "MONTHS":
                    return DurationType.MONTHS;
                case "YEARS":
                    return DurationType.YEARS;
                case "WEEKS":
                    return DurationType.WEEKS;
            }
            return DurationType.DAYS;
        }
    }

    public static class RepayDrAccountTypeExtensions
    {
        /// <summary>
        /// Case-insensitive via ToUpper, throws on null, and returns MANAGERACCOUNT for any
        /// unmatched text.
        /// </summary>
        public static RepayDrAccountType StringToEnum(this RepayDrAccountType d, string str)
        {
            str = str.ToUpper();
            switch (str)
            {
                case "MANAGERACCOUNT":
                    return RepayDrAccountType.MANAGERACCOUNT;
                case "CEOACCOUNT":
                    return RepayDrAccountType.CEOACCOUNT;
                case "CHAIRMANACCOUNT":
                    return RepayDrAccountType.CHAIRMANACCOUNT;
                case "PRESIDENTACCOUNT":
                    return RepayDrAccountType.PRESIDENTACCOUNT;
            }
            return RepayDrAccountType.MANAGERACCOUNT;
        }
    }

    public static class RepayCrAccountTypeExtensions
    {
        /// <summary>
        /// Accepts the same four input labels as the debit parser but returns the credit members
        /// paired with them: MANAGERACCOUNT gives MARKETINGACCOUNT, CEOACCOUNT gives
        /// DEVELOPERSACCOUNT, CHAIRMANACCOUNT gives TESTERSACCOUNT and PRESIDENTACCOUNT gives
        /// OTHERSACCOUNT. Unmatched text gives MARKETINGACCOUNT, and null throws at ToUpper.
        /// </summary>
        public static RepayCrAccountType StringToEnum(this RepayCrAccountType d, string str)
        {
            str = str.ToUpper();
            switch (str)
            {
                case "MANAGERACCOUNT":
                    return RepayCrAccountType.MARKETINGACCOUNT;
                case "CEOACCOUNT":
                    return RepayCrAccountType.DEVELOPERSACCOUNT;
                case "CHAIRMANACCOUNT":
                    return RepayCrAccountType.TESTERSACCOUNT;
                case "PRESIDENTACCOUNT":
                    return RepayCrAccountType.OTHERSACCOUNT;
            }
            return RepayCrAccountType.MARKETINGACCOUNT;
        }
    }

    public static class OTRateBasedOnExtensions
    {
        /// <summary>
        /// Case-insensitive via ToUpper and throws on null. Unmatched text falls back to DAYS,
        /// which looks the same as a real "DAYS" match.
        /// </summary>
        public static OTRateBasedOn StringToEnum(this OTRateBasedOn d, string str)
        {
            str = str.ToUpper();
            switch (str)
            {
                case "TIME":
                    return OTRateBasedOn.TIME;
                case "HOURS":
                    return OTRateBasedOn.HOURS;
                case "DAYS":
                    return OTRateBasedOn.DAYS;
            }
            return OTRateBasedOn.DAYS;
        }
    }
}

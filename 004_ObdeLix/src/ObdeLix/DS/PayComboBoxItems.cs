/*
 * Supplies fixed pick-lists of ID/Name pairs for combo boxes, each exposed as a static property on
 * one class. Every getter builds its list on first read, stores it in a static field, and returns
 * that same instance on every later read, so all callers share one list per property for the life
 * of the process. No list is ever rebuilt or replaced: the setters that exist have empty bodies,
 * so assigning to a property changes nothing. A caller that adds, removes or edits items in a
 * returned list changes what every later caller sees. The stored IDs are not always the item's
 * position in the list, so code must select by ID rather than by index.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    /// <summary>
    /// Holds only static members, so nothing here needs an instance; the lists live from their
    /// first read until the process ends.
    /// </summary>
    public class PayComboBoxItems
    {
        /// <summary>
        /// Backing fields for the lazy properties below; each stays null until its property's
        /// getter first runs, and the null check in that getter is the only thing that decides
        /// whether a list is built.
        /// </summary>
        static List<ComboBoxItems> _daysType;
        static List<ComboBoxItems> _swipecodeType;
        static List<ComboBoxItems> _holidayclassType;
        static List<ComboBoxItems> _daytype;
        static List<ComboBoxItems> _durationType;
        static List<ComboBoxItems> _durationType1;
        static List<ComboBoxItems> _durationType2;
        static List<ComboBoxItems> _leaveSalaryType_PayGroupBasedOn;
        static List<ComboBoxItems> _leaveEncashment_EncashablePayGroupBasedOn;
        static List<ComboBoxItems> _mainViewCustomization_Operators;
        static List<ComboBoxItems> _mainViewCustomization_Conjunction;
        static List<ComboBoxItems> _ApprovalProcessFilter_CompareWith;
        static List<ComboBoxItems> _SortingBy;
        static List<ComboBoxItems> _HolidayTypes1;
        static List<ComboBoxItems> _Currency;
        static List<ComboBoxItems> _TravelClass;
        static List<ComboBoxItems> _TravelType;
        static List<ComboBoxItems> _SpecialPays;
        static List<ComboBoxItems> _AllowType;
        static List<ComboBoxItems> _DisplayTypes;
        static List<ComboBoxItems> _Allignments;
        static List<ComboBoxItems> _CharacterCase;
        static List<ComboBoxItems> _RuleUserType;
        static List<ComboBoxItems> _PropertyType;
        static List<ComboBoxItems> _ArrearTypes;
        static List<ComboBoxItems> _PermissionTypes;
        static List<ComboBoxItems> _FilterConjunction;
        static List<ComboBoxItems> _FilterOperators;
        static List<ComboBoxItems> _FilterCompareWith;
        /// <summary>
        /// These two are typed as IList rather than List, matching the return type of their
        /// properties; the object stored is still a List built in the getter.
        /// </summary>
        static IList<ComboBoxItems> _LayoutControlList;
        static IList<ComboBoxItems> _LayoutDataList;

        /// <summary>
        /// Has no access modifier, so it is private and only code inside this class can read it;
        /// its items are the same ID/Name pairs as leaveSalaryType_PayGroupBasedOn but in a
        /// separate list instance.
        /// </summary>
        static List<ComboBoxItems> leaveEncashment_EncashablePayGroupBasedOn
        {
            get
            {
                // First-read check: on the first call the field is null and the list below is
                // created; later calls skip straight to the return and get the identical object.
                if (_leaveEncashment_EncashablePayGroupBasedOn == null)
                {
                    _leaveEncashment_EncashablePayGroupBasedOn = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 0, Name = "Default pay group" }
                         ,new ComboBoxItems() {ID = 1, Name = "Separate pay group" }
                     };
                }
                return _leaveEncashment_EncashablePayGroupBasedOn;
            }
            // Empty setter: an assignment compiles but is discarded, so the next read still
            // returns the cached list.
            set
            {

            }
        }

        /// <summary>
        /// ID 0 is the default pay group and ID 1 a separate one; editing this list does not affect
        /// the encashment list, since the two are built independently.
        /// </summary>
        public static List<ComboBoxItems> leaveSalaryType_PayGroupBasedOn
        {
            get
            {
                if (_leaveSalaryType_PayGroupBasedOn == null)
                {
                    _leaveSalaryType_PayGroupBasedOn = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 0, Name = "Default pay group" }
                         ,new ComboBoxItems() {ID = 1, Name = "Separate pay group" }
                     };
                }
                return _leaveSalaryType_PayGroupBasedOn;
            }
            set
            {

            }
        }

        /// <summary>
        /// IDs 0 to 6 run Sunday to Saturday, which matches the numbering of System.DayOfWeek, so
        /// an ID here and a DayOfWeek value line up one to one.
        /// </summary>
        public static List<ComboBoxItems> DaysList
        {
            get
            {
                if (_daysType == null)
                {
                    // Here list position equals ID, so for this list index-based and ID-based
                    // selection give the same item; that does not hold for several lists further
                    // down.
                    _daysType = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 0, Name = "Sunday" }
                         ,new ComboBoxItems() {ID = 1, Name = "Monday" }
                         ,new ComboBoxItems() {ID = 2, Name = "Tuesday" }
                         ,new ComboBoxItems() {ID = 3, Name = "Wednesday" }
                         ,new ComboBoxItems() {ID = 4, Name = "Thursday" }
                         ,new ComboBoxItems() {ID = 5, Name = "Friday" }
                         ,new ComboBoxItems() {ID = 6, Name = "Saturday" }
                     };
                }
                return _daysType;
            }
            // Assignment is ignored, as with the other empty setters in this class.
            set
            {
                
            }
        }
        /// <summary>
        /// Three break kinds with IDs 0 to 2 in list order.
        /// </summary>
        public static List<ComboBoxItems> SwipeCodeList
        {
            get
            {
                if (_swipecodeType == null)
                {
                    _swipecodeType = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 0, Name = "Normal Break" }
                         ,new ComboBoxItems() {ID = 1, Name = "Lunch Break" }
                         ,new ComboBoxItems() {ID = 2, Name = "Tea Break" }
                     };
                }
                return _swipecodeType;
            }
            set
            {

            }
        }
        /// <summary>
        /// Three classes with IDs 0 to 2 in list order; position and ID agree.
        /// </summary>
        public static List<ComboBoxItems> HolidayClassList
        {
            get
            {
                if (_holidayclassType == null)
                {
                    _holidayclassType = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 0, Name = "Class A" }
                         ,new ComboBoxItems() {ID = 1, Name = "Class B" }
                         ,new ComboBoxItems() {ID = 2, Name = "Class C" }
                     };
                }
                return _holidayclassType;
            }
            set
            {

            }
        }
        /// <summary>
        /// Items are in name order, not ID order, so position and ID differ.
        /// </summary>
        public static List<ComboBoxItems> DayTypeList
        {
            get
            {
                if (_daytype == null)
                {
                    // Worked case: index 0 is "After" with ID 1 and index 1 is "Before" with ID 0,
                    // so a control bound by index would report the wrong ID for either of the
                    // first two rows.
                    _daytype = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 1, Name = "After" }
                         ,new ComboBoxItems() {ID = 0, Name = "Before" }
                         ,new ComboBoxItems() {ID = 2, Name = "Current" }
                     };
                }
                return _daytype;
            }
            set
            {

            }
        }
        /// <summary>
        /// ID 1 is never assigned, so a stored value of 1 matches no item in this list.
        /// </summary>
        public static List<ComboBoxItems> durationType
        {
            get
            {
                if (_durationType == null)
                {
                    // Example: selecting "Months" yields ID 2 and "Years" yields 3, even though
                    // they sit at positions 1 and 2.
                    _durationType = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 0, Name = "Days" }                        
                         ,new ComboBoxItems() {ID = 2, Name = "Months" }
                         ,new ComboBoxItems() {ID = 3, Name = "Years" }
                     };
                }
                return _durationType;
            }
            set
            {

            }
        }
        /// <summary>
        /// IDs start at 3 rather than 0; index 0 is "Monthly" with ID 3, so position and ID differ
        /// by three throughout.
        /// </summary>
        public static List<ComboBoxItems> durationType1
        {
            get
            {
                if (_durationType1 == null)
                {
                    _durationType1 = new List<ComboBoxItems>()
                    {
                         new ComboBoxItems() {ID = 3, Name = "Monthly" }
                         ,new ComboBoxItems() {ID = 4, Name = "Quarterly" }
                         ,new ComboBoxItems() {ID = 5, Name = "Halfyearly" }
                         ,new ComboBoxItems() {ID = 6, Name = "Yearly" }
                     };
                }
                return _durationType1;
            }
            set
            {

            }
        }
        /// <summary>
        /// IDs run 1 to 7 in list order, one more than each item's position; "Days" here is ID 1,
        /// whereas "Days" in durationType is ID 0.
        /// </summary>
        public static List<ComboBoxItems> durationType2
        {
            get
            {
                if (_durationType2 == null)
                {
                    _durationType2 = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 1, Name = "Days" }
                         ,new ComboBoxItems() {ID = 2, Name = "Week" }
                         ,new ComboBoxItems() {ID = 3, Name = "Fortnight" }
                         ,new ComboBoxItems() {ID = 4, Name = "Month" }
                         ,new ComboBoxItems() {ID = 5, Name = "Quarter" }
                         ,new ComboBoxItems() {ID = 6, Name = "HalfYear" }
                         ,new ComboBoxItems() {ID = 7, Name = "Year" }
                     };
                }
                return _durationType2;
            }
            set
            {

            }
        }

        /// <summary>
        /// Two holiday kinds, ID 0 and ID 1, in list order.
        /// </summary>
        public static List<ComboBoxItems> HolidayTypes1
        {
            get
            {
                if (_HolidayTypes1 == null)
                {
                    _HolidayTypes1 = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 0, Name = "Public Holiday" }
                         ,new ComboBoxItems() {ID = 1, Name = "Weekly Off" }
                     };
                }
                return _HolidayTypes1;
            }
            set
            {

            }
        }

        /// <summary>
        /// Read-only property with no setter; the items are sorted by Name, so the IDs appear out
        /// of sequence.
        /// </summary>
        public static IList<ComboBoxItems> LayoutControlList
        {
            get
            {
                if (_LayoutControlList == null)
                {
                    // Worked case: "TEXTBOX" is ID 0 but sits at position 9, and "CHECKBOX" is ID
                    // 9 at position 0, so lookups must go through ID. IDs 0 to 10 each appear
                    // once.
                    _LayoutControlList = new List<ComboBoxItems>() {
                         new ComboBoxItems() {ID = 9, Name = "CHECKBOX" }
                        ,new ComboBoxItems() {ID = 2, Name = "COMBOBOX" }
                        ,new ComboBoxItems() {ID = 5, Name = "DATEPICKER" }
                        ,new ComboBoxItems() {ID = 7, Name = "DOCUMENTCONTOL" }
                        ,new ComboBoxItems() {ID = 4, Name = "OPTIONCONTROL" }
                        ,new ComboBoxItems() {ID = 8, Name = "PICTUREBOX" }
                        ,new ComboBoxItems() {ID = 3, Name = "RADIOBUTTON" }
                        ,new ComboBoxItems() {ID = 10, Name = "SLIDER" }
                        ,new ComboBoxItems() {ID = 1, Name = "SPIN" }
                        ,new ComboBoxItems() {ID = 0, Name = "TEXTBOX" }
                        ,new ComboBoxItems() {ID = 6, Name = "TIMEPICKER" }
                    };
                }
                return _LayoutControlList;
            }
        }
        /// <summary>
        /// Read-only property with no setter; like LayoutControlList, its items are ordered
        /// alphabetically by Name rather than by ID.
        /// </summary>
        public static IList<ComboBoxItems> LayoutDataList
        {
            get
            {
                if (_LayoutDataList == null)
                {
                    // IDs 0 to 14 each appear exactly once; for example "Text" is ID 0 but is the
                    // thirteenth entry, and "BigNumber" is ID 13 but comes first.
                    _LayoutDataList = new List<ComboBoxItems>() {
                         new ComboBoxItems() {ID = 13, Name = "BigNumber" }
                        ,new ComboBoxItems() {ID = 2, Name = "Boolean" }
                        ,new ComboBoxItems() {ID = 4, Name = "Date" }
                        ,new ComboBoxItems() {ID = 3, Name = "DateTime" }
                        ,new ComboBoxItems() {ID = 10, Name = "DocumentViewer" }
                        ,new ComboBoxItems() {ID = 14, Name = "ExternalTable" }
                        ,new ComboBoxItems() {ID = 6, Name = "Fraction" }
                        ,new ComboBoxItems() {ID = 12, Name = "Master" }
                        ,new ComboBoxItems() {ID = 1, Name = "Number" }
                        ,new ComboBoxItems() {ID = 9, Name = "NumberList" }
                        ,new ComboBoxItems() {ID = 7, Name = "Picture" }
                        ,new ComboBoxItems() {ID = 8, Name = "StringList" }
                        ,new ComboBoxItems() {ID = 0, Name = "Text" }
                        ,new ComboBoxItems() {ID = 5, Name = "Time" }
                    };
                }
                return _LayoutDataList;
            }
        }
        /// <summary>
        /// IDs are grouped in separate decades: 1 to 4, 11 to 14 and 21 to 25. Values 5 to 10 and
        /// 15 to 20 match no item.
        /// </summary>
        public static List<ComboBoxItems> mainViewCustomization_Operators
        {
            get
            {
                if (_mainViewCustomization_Operators == null)
                {
                    // Worked case: "Greater_Than" is ID 11 at position 4, so ID and index diverge
                    // from the fifth item onward.
                    _mainViewCustomization_Operators = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 1, Name = "Equals" },
                          new ComboBoxItems() {ID = 2, Name = "Not_Equals" },
                          new ComboBoxItems() {ID = 3, Name = "Contains" },
                          new ComboBoxItems() {ID = 4, Name = "Not equals" },
                          new ComboBoxItems() {ID = 11, Name = "Greater_Than" },
                          new ComboBoxItems() {ID = 12, Name = "Greater_Than_or_Equal_to" },
                          new ComboBoxItems() {ID = 13, Name = "Less_Than" },
                          new ComboBoxItems() {ID = 14, Name = "Less_Than_or_Equal_to" },
                          new ComboBoxItems() {ID = 21, Name = "Before" },
                          new ComboBoxItems() {ID = 22, Name = "After" },
                          new ComboBoxItems() {ID = 23, Name = "Tomorrow" },
                          new ComboBoxItems() {ID = 24, Name = "Today" },
                          new ComboBoxItems() {ID = 25, Name = "Yesterday" }
                     };
                }
                return _mainViewCustomization_Operators;
            }
            set
            {

            }
        }

        /// <summary>
        /// Two sort directions, ID 0 for ascending and 1 for descending.
        /// </summary>
        public static List<ComboBoxItems> SortingBy
        {
            get
            {
                if (_SortingBy == null)
                {
                    _SortingBy = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 0, Name = "Ascending" },
                          new ComboBoxItems() {ID = 1, Name = "Descending" }
                     };
                }
                return _SortingBy;
            }
            set
            {

            }
        }
        /// <summary>
        /// The first entry, ID 0, has no Name text, so a bound control shows a blank row when the
        /// value is 0; the real classes use IDs 1 to 3.
        /// </summary>
        public static List<ComboBoxItems> TravelClass
        {
            get
            {
                if (_TravelClass == null)
                {
                    // Position equals ID here, counting the blank row as position 0.
                    _TravelClass = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 0, Name = "" },
                          new ComboBoxItems() {ID = 1, Name = "First Class" },
                          new ComboBoxItems() {ID = 2, Name = "Business" },
                          new ComboBoxItems() {ID = 3, Name = "Economy" }
                     };
                }
                return _TravelClass;
            }
            set
            {

            }
        }

        /// <summary>
        /// As with TravelClass, ID 0 is a blank first row and the real choices start at ID 1.
        /// </summary>
        public static List<ComboBoxItems> TravelType
        {
            get
            {
                if (_TravelType == null)
                {
                    _TravelType = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 0, Name = "" },
                          new ComboBoxItems() {ID = 1, Name = "One Way" },
                          new ComboBoxItems() {ID = 2, Name = "Return" }
                     };
                }
                return _TravelType;
            }
            set
            {

            }
        }

        /// <summary>
        /// Items are listed in name order, so "And" (ID 2) comes before "Only" (ID 1); select by
        /// ID, not by index.
        /// </summary>
        public static List<ComboBoxItems> mainViewCustomization_Conjunction
        {
            get
            {
                if (_mainViewCustomization_Conjunction == null)
                {
                    // Position 0 holds ID 2, position 1 holds ID 1, and position 2 holds ID 3.
                    _mainViewCustomization_Conjunction = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 2, Name = "And" },
                          new ComboBoxItems() {ID = 1, Name = "Only" },
                          new ComboBoxItems() {ID = 3, Name = "Or" }
                     };
                }
                return _mainViewCustomization_Conjunction;
            }
            set
            {

            }
        }

        /// <summary>
        /// IDs start at 1. The same names carry different numbers in FilterCompareWith ("Field" is
        /// 2 here and 2 there, but "Formula" is 3 here and 1 there), so an ID from one list must
        /// not be read against the other.
        /// </summary>
        public static List<ComboBoxItems> ApprovalProcessFilter_CompareWith
        {
            get
            {
                if (_ApprovalProcessFilter_CompareWith == null)
                {
                    _ApprovalProcessFilter_CompareWith = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 1, Name = "Value" },
                          new ComboBoxItems() {ID = 2, Name = "Field" },
                          new ComboBoxItems() {ID = 3, Name = "Formula" },
                          new ComboBoxItems() {ID = 4, Name = "Stored Procedure" }
                     };
                }
                return _ApprovalProcessFilter_CompareWith;
            }
            set
            {

            }
        }
        /// <summary>
        /// Entries are sorted by Name, so "Singapore_dollar" with ID 1 appears sixth; IDs 1 to 9
        /// each appear once.
        /// </summary>
        public static List<ComboBoxItems> Currency
        {
            get
            {
                if (_Currency == null)
                {
                    // Worked case: index 0 is "Indian_rupee" with ID 2, so index-based binding
                    // would be off for every entry before Singapore_dollar.
                    _Currency = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 2, Name = "Indian_rupee" },
                          new ComboBoxItems() {ID = 3, Name = "Egyptian_Pound" },
                          new ComboBoxItems() {ID = 4, Name = "Malaysian_Ringgit" },
                          new ComboBoxItems() {ID = 5, Name = "Philippine_Peso" },
                          new ComboBoxItems() {ID = 6, Name = "Saudi_Riyal" },
                          new ComboBoxItems() {ID = 1, Name = "Singapore_dollar" },
                          new ComboBoxItems() {ID = 7, Name = "SriLankan_Rupee" },
                          new ComboBoxItems() {ID = 8, Name = "Turkish_lira" },
                          new ComboBoxItems() {ID = 9, Name = "US_Dollar" }
                     };
                }
                return _Currency;
            }
            set
            {

            }
        }
        /// <summary>
        /// ID 0 is a blank row; IDs 1 and 2 choose between a fixed value and a percentage.
        /// </summary>
        public static List<ComboBoxItems> SpecialPays
        {
            get
            {
                if (_SpecialPays == null)
                {
                    _SpecialPays = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 0, Name = "" },
                          new ComboBoxItems() {ID = 1, Name = "Value" },
                          new ComboBoxItems() {ID = 2, Name = "Percentage" }
                    };
                }
                return _SpecialPays;
            }
            set
            {

            }
        }
        /// <summary>
        /// Read-only property with no setter; two entries, ID 0 and ID 1, in list order.
        /// </summary>
        public static List<ComboBoxItems> AllowanceType
        {
            get
            {
                if (_AllowType == null)
                {
                    _AllowType = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 0, Name = "General" },
                          new ComboBoxItems() {ID = 1, Name = "Section_10" }
                     };
                }
                return _AllowType;
            }
        }
        /// <summary>
        /// Four display modes with IDs 0 to 3 in list order; ID 0 is the "None" entry rather than a
        /// blank row.
        /// </summary>
        public static List<ComboBoxItems> DisplayType
        {
            get
            {
                if (_DisplayTypes == null)
                {
                    _DisplayTypes = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 0, Name = "None" },
                          new ComboBoxItems() {ID = 1, Name = "ReadOnly" },
                          new ComboBoxItems() {ID = 2, Name = "Mandatory" },
                          new ComboBoxItems() {ID = 3, Name = "Hidden" }
                     };
                }
                return _DisplayTypes;
            }
            set
            {

            }
        }
        /// <summary>
        /// IDs start at 1, so no item has ID 0; each ID is one more than its position.
        /// </summary>
        public static List<ComboBoxItems> Allignments
        {
            get
            {
                if (_Allignments == null)
                {
                    _Allignments = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 1, Name = "Left" },
                          new ComboBoxItems() {ID = 2, Name = "Right" },
                          new ComboBoxItems() {ID = 3, Name = "Center" }
                     };
                }
                return _Allignments;
            }
            set
            {

            }
        }
        /// <summary>
        /// IDs 0 to 3 in list order, with ID 0 meaning no case change by its Name.
        /// </summary>
        public static List<ComboBoxItems> CharacterCase
        {
            get
            {
                if (_CharacterCase == null)
                {
                    _CharacterCase = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 0, Name = "None" },
                          new ComboBoxItems() {ID = 1, Name = "Upper" },
                          new ComboBoxItems() {ID = 2, Name = "Lower" },
                          new ComboBoxItems() {ID = 3, Name = "ProperSentence" }
                     };
                }
                return _CharacterCase;
            }
            set
            {

            }
        }

        /// <summary>
        /// ID 0 is a "Select" prompt row; the remaining entries use IDs 1 to 4.
        /// </summary>
        public static List<ComboBoxItems> RuleUserTypes
        {
            get
            {
                if (_RuleUserType == null)
                {
                    _RuleUserType = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 0, Name = "Select" },
                          new ComboBoxItems() {ID = 1, Name = "User" },
                          new ComboBoxItems() {ID = 2, Name = "Role" },
                          new ComboBoxItems() {ID = 3, Name = "Hierarchy" },
                          new ComboBoxItems() {ID = 4, Name = "Logged in User" }
                     };
                }
                return _RuleUserType;
            }
            set
            {

            }
        }
        /// <summary>
        /// Blank row at ID 0, then three property kinds at IDs 1 to 3.
        /// </summary>
        public static List<ComboBoxItems> PropertyType
        {
            get
            {
                if (_PropertyType == null)
                {
                    _PropertyType = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 0, Name = "" },
                          new ComboBoxItems() {ID = 1, Name = "Self-Occupied" },
                          new ComboBoxItems() {ID = 2, Name = "Let-out" },
                          new ComboBoxItems() {ID = 3, Name = "Deemed LetOut" }
                     };
                }
                return _PropertyType;
            }
            set
            {

            }
        }

        /// <summary>
        /// IDs 1 and 2 are never assigned; after the blank ID 0 row the numbering jumps to 3.
        /// </summary>
        public static List<ComboBoxItems> ArrearTypes
        {
            get
            {
                if (_ArrearTypes == null)
                {
                    // Worked case: "Salary Change" is ID 3 at position 1, so each real entry's ID
                    // is its position plus two.
                    _ArrearTypes = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 0, Name = "" },
                          new ComboBoxItems() {ID = 3, Name = "Salary Change" },
                          new ComboBoxItems() {ID = 4, Name = "Last Month Adjustments" },
                          new ComboBoxItems() {ID = 5, Name = "Mid Month Increments" },
                          new ComboBoxItems() {ID = 6, Name = "Leave Salary(Late Return)" },
                          new ComboBoxItems() {ID = 7, Name = "Leave Salary(Early Return)" }
                     };
                }
                return _ArrearTypes;
            }
            set
            {

            }
        }
        /// <summary>
        /// Blank row at ID 0, then three permission levels at IDs 1 to 3 in list order.
        /// </summary>
        public static List<ComboBoxItems> PermissionTypes
        {
            get
            {
                if (_PermissionTypes == null)
                {
                    _PermissionTypes = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 0, Name = "" },
                          new ComboBoxItems() {ID = 1, Name = "Access" },
                          new ComboBoxItems() {ID = 2, Name = "Read" },
                          new ComboBoxItems() {ID = 3, Name = "Write" }
                     };
                }
                return _PermissionTypes;
            }
            set
            {

            }
        }

        /// <summary>
        /// Read-only property with no setter; IDs 0 to 10 follow list order.
        /// </summary>
        public static List<ComboBoxItems> FilterConjunction
        {
            get
            {
                if (_FilterConjunction == null)
                {
                    // The Name values contain literal parentheses, and those for IDs 4 and 8 end
                    // with a trailing space, so any code that compares against Name must use these
                    // exact strings, spacing included.
                    _FilterConjunction = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 0, Name = "WHERE" },
                          new ComboBoxItems() {ID = 1, Name = "WHERE(" },
                          new ComboBoxItems() {ID = 2, Name = "AND" },
                          new ComboBoxItems() {ID = 3, Name = "AND(" },
                          new ComboBoxItems() {ID = 4, Name = ") AND " },
                          new ComboBoxItems() {ID = 5, Name = ") AND (" },
                          new ComboBoxItems() {ID = 6, Name = "OR" },
                          new ComboBoxItems() {ID = 7, Name = "OR(" },
                          new ComboBoxItems() {ID = 8, Name = ") OR " },
                          new ComboBoxItems() {ID = 9, Name = ") OR (" },
                          new ComboBoxItems() {ID = 10, Name = ")" }
                    };
                }
                return _FilterConjunction;
            }
        }

        /// <summary>
        /// Read-only property; eleven operators with IDs 0 to 10 in list order, a numbering
        /// separate from mainViewCustomization_Operators, where "Contains" is ID 3 instead of 10.
        /// </summary>
        public static List<ComboBoxItems> FilterOperators
        {
            get
            {
                if (_FilterOperators == null)
                {
                    _FilterOperators = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 0, Name = "Equal to" }
                        , new ComboBoxItems() {ID = 1, Name = "Not Equal to" }
                        , new ComboBoxItems() {ID = 2, Name = "Less than" }
                        , new ComboBoxItems() {ID = 3, Name = "Greater than" }
                        , new ComboBoxItems() {ID = 4, Name = "Less than or equal to" }
                        , new ComboBoxItems() {ID = 5, Name = "Greater than or equal to" }
                        , new ComboBoxItems() {ID = 6, Name = "Is Blank" }
                        , new ComboBoxItems() {ID = 7, Name = "Is Not Blank" }
                        , new ComboBoxItems() {ID = 8, Name = "Begin With" }
                        , new ComboBoxItems() {ID = 9, Name = "Does Not Begin With" }
                        , new ComboBoxItems() {ID = 10, Name = "Contains" }
                    };
                }
                return _FilterOperators;
            }
        }
        /// <summary>
        /// Read-only property with IDs 0 to 2 in list order. Unlike
        /// ApprovalProcessFilter_CompareWith, "Value" is 0 and "Formula" comes before "Field".
        /// </summary>
        public static List<ComboBoxItems> FilterCompareWith
        {
            get
            {
                if (_FilterCompareWith == null)
                {
                    // Three items only; there is no stored-procedure choice here, unlike the
                    // approval-process version.
                    _FilterCompareWith = new List<ComboBoxItems>()
                    {
                          new ComboBoxItems() {ID = 0, Name = "Value" },
                          new ComboBoxItems() {ID = 1, Name = "Formula" },
                          new ComboBoxItems() {ID = 2, Name = "Field" }
                    };
                }
                return _FilterCompareWith;
            }
        }
    }
}

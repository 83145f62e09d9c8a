/*
 * Static utility layer for the payroll and HR web application. It covers lenient conversions from
 * object to typed values that return 0, false or "" instead of throwing, reshaping of date and
 * time text, bit-field packing, and member access through reflection and data binding. It also
 * builds SQL fragments, JavaScript snippets and combo-box argument text. Session-backed members
 * read FAppContext.sessionDTO through GetSessionDTO. Several of them, such as GetDateFormat,
 * GetCalendarType and DefaultLanguageId, load a value from the database on first use and store it
 * back into the session, so later calls skip the query. Repositories and services are fetched by
 * name from Factory on each call rather than held in fields.
 */
using System;
using System.Linq;
using System.IO;
using System.Data;
using System.Text;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.IO.Compression;
using System.Dynamic;
using System.Net.Mail;
using System.Web.Mvc;
using System.Web;
using System.Web.UI;
using System.Web.Routing;
using System.Reflection;
using System.Collections;
using System.Xml.Serialization;
using System.Xml;
using System.Globalization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using ObdeLix.DS.Messages;
using ObdeLix.Infrastructure;
using Focus.Common.DataStructs;
using Focus.Web.Mvc.Session;
using ObdeLix.DS.Service;
using Focus.Company.BL;
using Focus.Company.DataStructs;
using ObdeLix.DS.Repository;
using Focus.Security.DataStructs;
using System.Collections.Specialized;
using Focus.RD.BL;
using Newtonsoft.Json;
using ObdeLix.DS.Common;

namespace ObdeLix.DS
{
    /// <summary>
    /// Declared static and non-nested because it hosts extension methods (ToExpando, ObjectCompare,
    /// CopyObject), and the language allows extension methods only in such a class.
    /// </summary>
    public static class Helper
    {
        public static Random objRandom;

        //Moved all common methods here      
        public const BindingFlags BindFlags = BindingFlags.IgnoreCase //Support case-insensetive parm names "optibits" == "OptiBits"
                                               | BindingFlags.Instance  //Don't use static methods 
                                               | BindingFlags.Static  //Use static methods  
                                               | BindingFlags.Public
                                               | BindingFlags.SuppressChangeType;

        /// <summary>
        /// Joins the message and the stack trace with a newline. Inner exceptions are not included,
        /// and a null argument throws NullReferenceException.
        /// </summary>
        public static string GetErrorMessage(Exception e1)
        {
            return (e1.Message + "\n" + e1.StackTrace);
        }

        /// <summary>
        /// Returns true unconditionally, so any branch on it always takes the same path.
        /// </summary>
        public static bool IsF8Theme()
        {
            return true;
        }

        /// <summary>
        /// Null yields "". An exception thrown by the object's own ToString is swallowed and also
        /// gives "", so callers never see an exception from this method.
        /// </summary>
        public static string GetStringValue(object obj)
        {
            string val = "";
            try
            {
                if (obj != null)
                {
                    val = obj.ToString();
                }
            }
            catch (Exception e)
            {
            }
            return val;
        }

        /// <summary>
        /// Parses the text of obj with the invariant culture. Empty text or "0" gives null, and
        /// text that matches no accepted pattern throws. obj must not be null, because ToString is
        /// called on it before any check.
        /// </summary>
        public static Nullable<DateTime> GetDateValue(object obj, string format = "")
        {
            Nullable<DateTime> val;
            try
            {
                // Empty text and "0" are treated alike, so a stored zero date reads back as no
                // date instead of failing to parse.
                if (string.IsNullOrEmpty(obj.ToString()) || obj.ToString() == "0")
                {
                    val = null;
                    return val;
                }
                string[] input = null;
                // ParseExact tries these patterns in list order and keeps the first that fits, so
                // an ambiguous slash date resolves month-first. An input starting 03/04 matches
                // "MM/d/yyyy" and is read as month 3, day 4. One starting 15/04 fails every
                // month-first pattern and is taken by "dd/M/yyyy" as day 15, month 4. Adding a
                // pattern earlier in the list can change how existing inputs are read.
                if (string.IsNullOrEmpty(format))
                {
                    input = new string[] {"yyyy-MM-dd",  "yyyy/MM/dd", "MM/d/yyyy", "MM/dd/yyyy",
                        "dd-MM-yyyy", "M/d/yyyy","dd/MM/yyyy HH:mm:ss",
                        "MM-dd-yyyy HH:mm:ss", "dd-MM-yyyy HH:mm:ss", "dd-MM-yyyy H:mm:ss",
		                "dd-MM-yyyy H:mm", "MM/dd/yyyy HH:mm:ss", "M/dd/yyyy HH:mm:ss",
		                "M/d/yyyy HH:mm:ss","M/d/yyyy H:mm:ss",
		                "MM/dd/yyyy H:mm:ss", "MM/dd/yyyy H:mm:ss","MM-dd-yyyy hh:mm:ss",
		                "MM/dd/yyyy hh:mm:ss tt", "M/dd/yyyy hh:mm:ss tt", "M/d/yyyy hh:mm:ss tt",
		                "M/d/yyyy h:mm:ss tt", "MM/dd/yyyy h:mm:ss tt", "MM/dd/yyyy h:mm:ss tt",
		                "dd/M/yyyy","dd/MM/yyyy","d/MM/yyyy","d/M/yyyy","MM/d/yy",
		                "MM/dd/yy","M/d/yy","MM-dd-yy HH:mm:ss",
		                "MM/dd/yy HH:mm:ss", "M/dd/yy HH:mm:ss","M/d/yy HH:mm:ss",
		                "M/d/yy H:mm:ss", "MM/dd/yy H:mm:ss", "MM/dd/yy H:mm:ss",
		                "MM-dd-yy hh:mm:ss", "dd-MM-yy hh:mm:ss","MM/dd/yy hh:mm:ss tt",
		                "M/dd/yy hh:mm:ss tt", "M/d/yy hh:mm:ss tt", "M/d/yy h:mm:ss tt",
		                "MM/dd/yy h:mm:ss tt", "MM/dd/yy h:mm:ss tt","dd-MM-yyyy H:mm:ss tt",
                        "yyyy-MM-dd h:mm:ss tt","yyyy-MM-dd HH:mm:ss.fff","yyyy/MM/dd HH:mm:ss.fff",
                        "dd-MM-yyyy hh:mm:ss","dd-MM-yyyy H:mm:ss"};
                }
                else
                {
                    // An explicit format replaces the whole list, so only that one pattern is
                    // accepted.
                    input = new string[] { format };
                }

                try
                {
                    CultureInfo dateCulInfo = CultureInfo.InvariantCulture;
                    // DateTimeStyles.None rejects leading or trailing whitespace, so padded input
                    // fails here.
                    val = DateTime.ParseExact(obj.ToString(), input, dateCulInfo, DateTimeStyles.None);
                    return val;
                }
                catch (Exception ex)
                {
                    // Logs and rethrows. The outer catch logs the same message again before
                    // rethrowing, so one parse failure produces two log entries and the caller
                    // still receives the original exception.
                    Logger.Error("GetDateValue Date:" + obj.ToString() + " Format:" + format);
                    throw;
                }
            }
            catch (Exception e)
            {
                Logger.Error("GetDateValue Date:" + obj.ToString() + " Format:" + format);
                throw;
            }
        }

        /// <summary>
        /// Turns a 12-hour "h:mm AM" or "h:mm PM" string into an hhmm-style integer. "2:30 PM"
        /// gives hour 2 % 12 + 12 = 14 and minute 30, so "1430" becomes 1430. "9:05 AM" gives
        /// "0905", which parses to 905. Seconds are dropped. Input without an AM/PM part, input
        /// with any other suffix, and any parse error caught below all return 0.
        /// </summary>
        public static int ConvertStringToIng(string dateFormat)
        {
            int val = 0;
            try
            {
                var number = dateFormat.ToCharArray();
                string[] myArray = dateFormat.Split(' ');
                // Only the hour and minute fields survive; a seconds field is discarded before
                // parsing.
                string[] data_new = myArray[0].Split(':');
                dateFormat = data_new[0] + ":" + data_new[1];
                // With no space in the input, myArray has one element and this index throws; the
                // catch turns that into 0.
                if (myArray[1].ToUpper() != "PM" && myArray[1].ToUpper() != "AM")
                {
                    return val;
                }

                DateTime dt = new DateTime();
                // Convert.ToDateTime uses the current culture and today's date; only Hour and
                // Minute are read from the result.
                dt = Convert.ToDateTime(dateFormat);
                string data = "";
                if (myArray[1].ToUpper() == "PM")
                {
                    data = (dt.Hour % 12 + 12).ToString("00");
                }
                else
                {
                    data = (dt.Hour % 12).ToString("00");
                }
                data = data + dt.Minute.ToString("00");
                val = GetIntValue(data);
                return val;
            }
            catch (Exception e)
            {
                return val;
            }
        }

        /// <summary>
        /// Packs a '/'-separated date string into an integer. The Hijri branch reads day/month/year
        /// and returns year &lt;&lt; 16 | month &lt;&lt; 8 | day, so year Y, month 9, day 5 becomes
        /// Y * 65536 + 2309. The Gregorian branch reads month/day/year and leaves the encoding to
        /// Date.DateToInt. Any malformed part returns 0 through the catch.
        /// </summary>
        public static int ConvertDateStringToInt(string sdateFormat)
        {
            int val = 0;
            try
            {
                int day = 0;
                int month = 0;
                int year = 0;
                string[] myArray = sdateFormat.Split('/');
                // Calling GetDateFormat may query the settings table and store the result in the
                // session.
                string format = GetDateFormat();
                if (GetCalendarType() == (int)Focus.Common.DataStructs.CalendarType.Hijri)
                {
                    day = int.Parse(int.Parse(myArray[0]) == 9 ? "0" + myArray[0] : myArray[0]);
                    month = int.Parse(myArray[1]);
                    year = int.Parse(myArray[2]);
                    // Day and month take 8 bits each, and the year starts at bit 16.
                    val = (year << 16 | month << 8 | day);
                    return val;
                }

                // Gregorian input is month first: "3/5/" plus a year gives month 3 and day 5.
                day = int.Parse(int.Parse(myArray[1]) > 9 ? myArray[1] : "0" + myArray[1]);
                month = int.Parse(int.Parse(myArray[0]) > 9 ? myArray[0] : "0" + myArray[0]);
                year = int.Parse(myArray[2]);

                // An impossible date, such as month 13, makes the DateTime constructor throw, and
                // the catch returns 0.
                return Focus.Common.DataStructs.Date.DateToInt(new DateTime(year, month, day));
            }
            catch (Exception ex)
            {
                return val;
            }
        }

        /// <summary>
        /// Reads a '/'-separated Hijri string as year/month/day, with the first part landing in
        /// result. It converts the parts through Date with CalendarType.Hijri, and callers get the
        /// int cast of that Date widened to long. Malformed input returns 0.
        /// </summary>
        public static long ConvertHijriDateStringToInt(string sdateFormat)
        {
            int val = 0;
            try
            {
                int day = 0;
                int month = 0;
                string[] myArray = sdateFormat.Split('/');
                int result = int.Parse(int.Parse(myArray[0]) == 9 ? "0" + myArray[0] : myArray[0]);
                month = int.Parse(myArray[1]);
                day = int.Parse(myArray[2]);
                return (int)new Focus.Common.DataStructs.Date(result, month, day, CalendarType.Hijri);
            }
            catch (Exception ex)
            {
                return val;
            }
        }
        /// <summary>
        /// Normalises a clock string to 24-hour "HH:mm:00". "2:30 PM" becomes "14:30:00", "12:10
        /// PM" stays "12:10:00", "12:10 AM" becomes "00:10:00", and "9:05" with no suffix becomes
        /// "09:05:00". A suffix other than AM or PM, or any parse failure, yields "".
        /// </summary>
        public static string GetTimerFormat(string dateFormat)
        {
            string val = "";
            try
            {
                var number = dateFormat.ToCharArray();
                string[] myArray = dateFormat.Split(' ');
                string[] data_new = myArray[0].Split(':');
                dateFormat = data_new[0] + ":" + data_new[1];
                // Unlike ConvertStringToIng, a missing suffix is allowed here: the Length check
                // lets plain "H:mm" through to the 24-hour branch.
                if (myArray.Length > 1 && myArray[1].ToUpper() != "PM" && myArray[1].ToUpper() != "AM")
                {
                    return val;
                }

                DateTime dt = new DateTime();
                dt = Convert.ToDateTime(dateFormat);
                if (myArray.Length > 1)
                {
                    if (myArray[1].ToUpper() == "PM")
                    {
                        // Noon stays 12 while other PM hours gain 12, so "12:xx PM" never becomes
                        // hour 24.
                        if (dt.Hour != 12)
                        {
                            val = (dt.Hour + 12).ToString("00");
                        }
                        else
                        {
                            val = dt.Hour.ToString("00");
                        }

                    }
                    else
                    {
                        val = (dt.Hour % 12).ToString("00");
                    }
                }
                else
                {
                    // With no suffix the hour is already on a 24-hour clock and is used as parsed.
                    val = dt.Hour.ToString("00");
                }

                // Seconds are always written as "00"; any seconds in the input were dropped when
                // the first part was cut to hours and minutes.
                val = val + ":" + dt.Minute.ToString("00") + ":00";
                return val;
            }
            catch (Exception e)
            {
                return val;
            }
        }

        /// <summary>
        /// Lays out day, month and year in the order given by the configured date format. For
        /// Gregorian calendars day and month are zero-padded, so day 5 and month 3 become "05" and
        /// "03". "dd/MM/yyyy" then yields "05/03/" plus the year, and "MM/dd/yyyy" yields "03/05/"
        /// plus the year. Month-year and year-only formats drop the unused parts, and any exception
        /// yields "".
        /// </summary>
        public static string GetDateFormat(int day, int month, int year)
        {
            string val = "";
            try
            {
                string d = "";
                string m = "";
                string y = "";
                string format = GetDateFormat();
                if (GetCalendarType() == (int)Focus.Common.DataStructs.CalendarType.Hijri)
                {
                    d = day == 9 ? "0" + day.ToString() : day.ToString();
                    m = month.ToString();
                    y = year.ToString();
                }
                else
                {
                    d = day > 9 ? day.ToString() : "0" + day.ToString();
                    m = month > 9 ? month.ToString() : "0" + month.ToString();
                    y = year.ToString();
                }
                // Both mm and MM spellings are listed because GetDateFormat yields upper-case
                // patterns while GetDateFormatType stores lower-case ones in the same session
                // field. Unknown formats fall back to day/month/year.
                switch (format)
                {
                    case "dd/mm/yyyy":
                    case "dd/MM/yyyy":
                        val = d + "/" + m + "/" + y;
                        break;
                    case "mm/dd/yyyy":
                    case "MM/dd/yyyy":
                        val = m + "/" + d + "/" + y;
                        break;
                    case "yyyy/dd/mm":
                    case "yyyy/dd/MM":
                        val = y + "/" + d + "/" + m;
                        break;
                    case "yyyy/mm/dd":
                    case "yyyy/MM/dd":
                        val = y + "/" + m + "/" + d;
                        break;
                    case "mm/yyyy":
                    case "MM/yyyy":
                        val = m + "/" + y;
                        break;
                    case "yyyy/mm":
                    case "yyyy/MM":
                        val = y + "/" + m;
                        break;
                    case "yyyy":
                        val = y ?? "";  // ?? means , if the variable is null then the value will be empty.
                        break;
                    default:
                        val = d + "/" + m + "/" + y;
                        break;
                }
                return val;
            }
            catch (Exception e)
            {
                return val;
            }
        }

        /// <summary>
        /// Reorders an existing date string whose parts are day, month and year, separated by '/'
        /// or '-'. "5-3-" plus a year under "MM/dd/yyyy" becomes "03/05/" plus the year. A string
        /// with neither separator leaves myArray null, the first index throws, and the catch
        /// returns "".
        /// </summary>
        public static string GetDateFormat(string dateFormat)
        {
            string val = "";
            try
            {
                string d = "";
                string m = "";
                string y = "";
                string[] myArray = null;
                if (dateFormat.Contains('/'))
                {
                    myArray = dateFormat.Split('/');
                }
                else if (dateFormat.Contains('-'))
                {
                    myArray = dateFormat.Split('-');
                }
                string format = GetDateFormat();
                if (GetCalendarType() == (int)Focus.Common.DataStructs.CalendarType.Hijri)
                {
                    d = int.Parse(myArray[0]) == 9 ? "0" + myArray[0] : myArray[0];
                    m = myArray[1];
                    y = myArray[2];
                }
                else
                {
                    // Gregorian day and month are padded to two digits through int.Parse, so a
                    // non-numeric part throws and the method returns "".
                    d = (int.Parse(myArray[0]) > 9 ? myArray[0] : "0" + int.Parse(myArray[0]).ToString());
                    m = (int.Parse(myArray[1]) > 9 ? myArray[1] : "0" + int.Parse(myArray[1]).ToString());
                    y = myArray[2];
                }
                switch (format)
                {
                    case "dd/mm/yyyy":
                    case "dd/MM/yyyy":
                        val = d + "/" + m + "/" + y;
                        break;
                    case "mm/dd/yyyy":
                    case "MM/dd/yyyy":
                        val = m + "/" + d + "/" + y;
                        break;
                    case "yyyy/dd/mm":
                    case "yyyy/dd/MM":
                        val = y + "/" + d + "/" + m;
                        break;
                    case "yyyy/mm/dd":
                    case "yyyy/MM/dd":
                        val = y + "/" + m + "/" + d;
                        break;
                    case "mm/yyyy":
                    case "MM/yyyy":
                        val = m + "/" + y;
                        break;
                    case "yyyy/mm":
                    case "yyyy/MM":
                        val = y + "/" + m;
                        break;
                    case "yyyy":
                        val = y ?? "";  // ?? means , if the variable is null then the value will be empty.
                        break;
                    default:
                        val = d + "/" + m + "/" + y;
                        break;
                }
                return val;
            }
            catch (Exception e)
            {
                return val;
            }
        }

        /// <summary>
        /// Builds "day MonthName year" from a packed date. The first and third '/'-separated parts
        /// of FPayDate.IntToDateString are treated as day and year, and converting the day to int
        /// drops a leading zero. The month comes from FPayDate.GetMonth and is named by
        /// GetMonthNames, so Hijri companies get Hijri month names.
        /// </summary>
        public static string GetDateFormatBYAbbrevation(long dDate = 0, string Format = null)
        {
            string[] sDate = FPayDate.IntToDateString(dDate).Split('/');
            string dtVal = string.Empty;
            int result = Convert.ToInt32(sDate[0]);
            int month = FPayDate.GetMonth(dDate);
            int year = Convert.ToInt32(sDate[2]);
            dtVal = GetMonthNames(dDate, month);
            return result.ToString() + " " + dtVal + " " + year.ToString();
        }

        /// <summary>
        /// Uses the current thread culture. GetMonthName accepts 1 to 13, and anything outside that
        /// range throws ArgumentOutOfRangeException.
        /// </summary>
        public static string GetMonthName(int iMonth)
        {
            return System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(iMonth);
        }

        /// <summary>
        /// A month of 0 means derive it from dDate. Under the Hijri calendar the name comes from a
        /// fixed upper-case list, and a month outside 1 to 12 gives "". Otherwise the current
        /// culture supplies the name in its own casing, so callers see different casing per
        /// calendar.
        /// </summary>
        public static string GetMonthNames(long dDate = 0, int month = 0)
        {
            string sMonthName = string.Empty;
            if (month == 0)
            {
                month = FPayDate.GetMonth(dDate);
            }
            if (GetCalendarType() == (int)Focus.Common.DataStructs.CalendarType.Hijri)
            {
                switch (month)
                {
                    case 1:
                        sMonthName = "MUHARRAM";
                        break;
                    case 2:
                        sMonthName = "SAFAR";
                        break;
                    case 3:
                        sMonthName = "RABI-AL-AWWAL";
                        break;
                    case 4:
                        sMonthName = "RABI-AL-THANI";
                        break;
                    case 5:
                        sMonthName = "JUMADA-AL-AWWAL";
                        break;
                    case 6:
                        sMonthName = "JUMADA-AL-THANI";
                        break;
                    case 7:
                        sMonthName = "RAJAB";
                        break;
                    case 8:
                        sMonthName = "SHABAN";
                        break;
                    case 9:
                        sMonthName = "RAMADAN";
                        break;
                    case 10:
                        sMonthName = "SHAWWAL";
                        break;
                    case 11:
                        sMonthName = "ZUL-QAADAH";
                        break;
                    case 12:
                        sMonthName = "ZUL-HIJJAH";
                        break;
                }
            }
            else
            {
                sMonthName = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month);
            }

            return sMonthName;
        }

        /// <summary>
        /// Converts only when IsNumeric accepts the value; any conversion failure yields 0. Boxed
        /// numbers round half to even, so double 2.5 gives 2 and 3.5 gives 4, and true gives 1.
        /// Numeric text must be a whole number: "12.5" passes IsNumeric, but Convert.ToInt32
        /// rejects it and the result is 0. Out-of-range values also give 0.
        /// </summary>
        public static int GetIntValue(object obj)
        {
            int val = 0;
            if (obj == null)
            {
                return val;
            }

            try
            {
                if (!string.IsNullOrEmpty(obj.ToString()) && IsNumeric(obj))
                {
                    val = Convert.ToInt32(obj);
                }
                else
                {
                    val = 0;
                }
            }
            catch (Exception e)
            {
            }
            return val;
        }

        /// <summary>
        /// Convert.ToInt16 rounds boxed doubles (3.7 gives 4) and parses strings. Empty text,
        /// fractions in text and overflow all fall to 0.
        /// </summary>
        public static short GetTinyIntValue(object obj)
        {
            short val = 0;
            if (obj == null)
            {
                return val;
            }

            try
            {
                val = Convert.ToInt16(obj);
            }
            catch (Exception e)
            {
            }
            return val;
        }

        /// <summary>
        /// Reads the login employee's profile fields by joining two employee views on iMasterId.
        /// LoginEmpId may throw when the session is missing, and that exception is not caught here.
        /// When no row matches, an empty RowValue comes back rather than null.
        /// </summary>
        public static RowValue GetLoginEmpDetails()
        {
            string sQuery = string.Empty;
            string sCacheKeys = string.Empty;
            RowValue loginEmpDetails = new RowValue();
            // Repositories are resolved by name from Factory on each call.
            ICommonMethodsRepository SQLCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
            sQuery = string.Format(@"select e.iMasterId,e.sName,e.sCode,e.iPhoto,e1.dDateofJoining,e.iDesignationName,e.iNationalityName,e.iGenderName,e.iMaritalStatusName,e1.dDateofBirth
            ,e.sEmail,e.sAccountNo,e.iBankName    
            from vmPay_Employee e inner join vPay_Employee e1 on e.iMasterId=e1.iMasterId
            where e.iMasterId={0}", Helper.LoginEmpId);
            List<RowValue> loginEmpDetailsList = SQLCommonMethodsRepository.GetSQLQueryRowsValueList(sQuery, ref sCacheKeys);
            if (loginEmpDetailsList.Count > 0)
            {
                loginEmpDetails = loginEmpDetailsList[0];
            }
            return loginEmpDetails;
        }

        /// <summary>
        /// Expects "name|id" text and returns the id part as an int, so "Sales|12" gives 12. A
        /// non-empty string without '|' makes strData[1] throw IndexOutOfRangeException, which is
        /// not caught. A non-numeric id gives 0.
        /// </summary>
        public static int GetComboValue(string str)
        {
            int inReturnMessage = 0;
            if (!string.IsNullOrEmpty(str))
            {
                string[] strData = str.Split('|');
                inReturnMessage = GetIntValue(strData[1]);
            }
            return inReturnMessage;
        }

        /// <summary>
        /// Returns the part before the first '|'; text without '|' comes back whole.
        /// </summary>
        public static string GetComboName(string str)
        {
            string sReturnMessage = string.Empty;
            if (!string.IsNullOrEmpty(str))
            {
                string[] strData = str.Split('|');
                sReturnMessage = strData[0];
            }
            return sReturnMessage;
        }

        /// <summary>
        /// Parses the text form with short.Parse in the current culture. Unlike GetTinyIntValue, a
        /// boxed 3.7 therefore gives 0 rather than 4. Any failure returns 0.
        /// </summary>
        public static short GetShortValue(object obj)
        {
            short val = 0;
            if (obj == null)
            {
                return val;
            }

            try
            {
                val = short.Parse(obj.ToString());
            }
            catch (Exception e)
            {
            }
            return val;
        }

        /// <summary>
        /// Parses the text form, so a decimal such as 5.0m, whose text is "5.0", gives 0.
        /// GetInt64Value below handles decimals directly.
        /// </summary>
        public static long GetLongValue(object obj)
        {
            long val = 0;
            if (obj == null)
            {
                return val;
            }

            try
            {
                val = long.Parse(obj.ToString());
            }
            catch (Exception e)
            {
            }
            return val;
        }

        /// <summary>
        /// Decimals are truncated toward zero with Decimal.ToInt64, so 7.9m gives 7. Other values
        /// must parse as whole-number text, and failures give 0.
        /// </summary>
        public static long GetInt64Value(object obj)
        {
            long val = 0;
            if (obj == null)
            {
                return val;
            }

            if (string.IsNullOrEmpty(obj.ToString()))
            {
                return val;
            }

            try
            {
                if (obj.GetType().Name == "Decimal")
                {
                    val = Decimal.ToInt64((decimal)obj);
                }
                else
                {
                    val = long.Parse(obj.ToString());
                }
            }
            catch (Exception e)
            {
            }
            return val;
        }

        /// <summary>
        /// true maps to 1 and false to 0.
        /// </summary>
        public static int GetBoolToInt(bool obj)
        {
            int val = 0;
            try
            {
                if (obj)
                {
                    val = 1;
                }
                else
                {
                    val = 0;
                }
            }
            catch (Exception e)
            {
            }
            return val;
        }

        /// <summary>
        /// Convert.ToInt64 parses text and rounds boxed doubles half to even, so 2.5 gives 2. Empty
        /// text and failures give 0.
        /// </summary>
        public static long GetBigIntValue(object obj)
        {
            long val = 0;
            if (obj == null)
            {
                return val;
            }

            if (string.IsNullOrEmpty(obj.ToString()))
            {
                return val;
            }

            try
            {
                val = Convert.ToInt64(obj);
            }
            catch (Exception e)
            {
            }
            return val;
        }

        /// <summary>
        /// True when the text is "true" in any case, or when GetIntValue finds a number above zero.
        /// "1" and "TRUE" give true, while "-1", "0.5" (rejected by Convert.ToInt32) and "yes" give
        /// false. A null argument throws inside the try and ends as false.
        /// </summary>
        public static bool GetBoolValue(object obj)
        {
            bool val = false;
            try
            {
                if (obj.ToString().ToLower() == "true" || GetIntValue(obj) > 0)
                {
                    val = true;
                }
            }
            catch (Exception e)
            {
            }
            return val;
        }

        /// <summary>
        /// Accepts only the exact words true or false, ignoring case but not surrounding
        /// whitespace. Unlike GetBoolValue, "1" is not a bool here.
        /// </summary>
        public static bool IsBool(object obj)
        {
            bool val = false;
            if (obj == null)
            {
                return val;
            }

            try
            {
                if (obj.ToString().ToLower() == "true" || obj.ToString().ToLower() == "false")
                {
                    val = true;
                }
            }
            catch (Exception e)
            {
            }
            return val;
        }

        /// <summary>
        /// Boxed decimal, double, float, int, short, long and bool values are cast directly, with
        /// bool mapped to 1 or 0. Any other type is parsed from its text in the current culture,
        /// and a failed parse leaves 0. Large longs and decimals lose precision in the float cast.
        /// </summary>
        public static float GetRealValue(object obj)
        {
            float val = 0;
            if (obj == null)
            {
                return val;
            }

            try
            {
                if (obj is Decimal)
                {
                    return (float)(Decimal)obj;
                }
                else if (obj is double)
                {
                    return (float)(double)obj;
                }
                else if (obj is float)
                {
                    return (float)obj;
                }
                else if (obj is int)
                {
                    return (int)obj;
                }
                else if (obj is short)
                {
                    return (short)obj;
                }
                else if (obj is long)
                {
                    return (long)obj;
                }
                else if (obj is bool)
                {
                    return (bool)obj ? 1 : 0;
                }
                else
                {
                    if (!string.IsNullOrEmpty(obj.ToString()))
                    {
                        float.TryParse(obj.ToString(), out val);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return val;
        }

        /// <summary>
        /// Parses the text form with double.Parse in the current culture, so under a culture whose
        /// decimal mark is ',' the text "1.5" reads as 15. Empty text and failures give 0.
        /// </summary>
        public static double GetDobuleValue(object obj)
        {
            double val = 0;
            if (obj == null)
            {
                return val;
            }

            try
            {
                if (!string.IsNullOrEmpty(obj.ToString()))
                {
                    val = double.Parse(obj.ToString());
                }
            }
            catch (Exception e)
            {
            }
            return val;
        }

        /// <summary>
        /// IsNumeric accepts more than decimal.Parse does. "1e3" and a boxed true pass IsNumeric,
        /// but decimal.Parse rejects exponent notation and the text "True", so both give 0.
        /// </summary>
        public static decimal GetDecimal(object obj)
        {
            decimal val = 0.00M;
            if (obj == null)
            {
                return val;
            }

            try
            {
                if (IsNumeric(obj))
                {
                    if (!string.IsNullOrEmpty(obj.ToString()))
                    {
                        val = decimal.Parse(obj.ToString());
                    }
                }
            }
            catch (Exception e)
            {
            }
            return val;
        }

        /// <summary>
        /// Sets or clears one bit of an int, using 2 to the power Bit as the mask. Setting bit 1 of
        /// 5 gives 7, and clearing bit 1 of 7 gives 5 again.
        /// </summary>
        public static void SetBit(ref int Value, int Bit, bool bBitValue)
        {
            if (bBitValue == true)
            {
                Value |= (int)Math.Pow(2.0, (double)Bit);
            }
            else
            {
                Value &= ~(int)Math.Pow(2.0, (double)Bit);
            }
        }

        /// <summary>
        /// Long version. The mask is built through a double, which represents every power of two
        /// exactly.
        /// </summary>
        public static void SetBit(ref long Value, int Bit, bool bBitValue)
        {
            if (bBitValue == true)
            {
                Value |= (long)Math.Pow(2.0, (double)Bit);
            }
            else
            {
                Value &= ~(long)Math.Pow(2.0, (double)Bit);
            }
        }

        /// <summary>
        /// True when the given bit is set. GetBit(6, 1) tests 6 &amp; 2 and returns true; GetBit(6,
        /// 0) returns false.
        /// </summary>
        public static bool GetBit(int Value, int Bit)
        {
            if ((Value & (int)Math.Pow(2.0, (double)Bit)) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Long version of the single-bit test.
        /// </summary>
        public static bool GetBit(long Value, int Bit)
        {
            if ((Value & (long)Math.Pow(2.0, (double)Bit)) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Resolves a dotted path one segment at a time: "A.B.C" looks up A on baseType, then
        /// recurses with "B.C" on the type of A. Lookup is case-sensitive over public members. A
        /// missing final segment returns null, while a missing earlier segment throws
        /// NullReferenceException when PropertyType is read.
        /// </summary>
        public static PropertyInfo GetProp(Type baseType, string propertyName)
        {
            var split = propertyName.Split('.');
            if (split.Length > 1)
            {
                return GetProp(
                    baseType.GetProperty(split[0]).PropertyType,
                    split.Skip(1)
                          .Aggregate((a, i) => a + '.' + i));
            }
            return baseType.GetProperty(propertyName);
        }

        /// <summary>
        /// Walks a dotted path through TryGetMember, feeding each value into the next step. The
        /// return value carries the outcome: the boxed false on failure, or the final value on
        /// success, which result also holds. A null value part-way along stops the walk with false,
        /// while a null final value is returned as null.
        /// </summary>
        public static object TryGetComplexMember(object obj, string name, out object result)
        {
            result = null;
            var members = name.Split('.');
            for (int i = 0; i < members.Length; i++)
            {
                if (obj == null || !TryGetMember(obj, members[i], out result))
                {
                    result = null;
                    return false;
                }
                obj = result;
            }
            return obj;
        }

        /// <summary>
        /// An ExpandoObject is recognised by type name and read through GetBindValue, and that path
        /// reports success without checking the key. Other objects use BindFlags, so the case of
        /// the name does not matter, and indexers are skipped. obj must not be null;
        /// TryGetComplexMember checks that before calling.
        /// </summary>
        public static bool TryGetMember(object obj, string name, out object result)
        {
            if (obj.GetType().Name == "ExpandoObject")
            {
                result = GetBindValue(obj, name);
                return true;
            }
            else
            {
                var prop = obj.GetType().GetProperty(name, Helper.BindFlags);
                if (prop != null && prop.GetIndexParameters().Length == 0)
                {
                    result = prop.GetValue(obj, null);
                    return true;
                }
                else
                {
                    result = null;
                }
            }
            return false;
        }

        /// <summary>
        /// Converts value to the property's type with Convert.ChangeType, so "12" into an int
        /// property works. Text that cannot be converted throws out of this method.
        /// Convert.ChangeType does not handle Nullable&lt;T&gt; targets, so such properties throw
        /// too. A false result means only that no matching non-indexed property exists.
        /// </summary>
        public static bool TrySetProperty(object obj, string name, object value)
        {
            var prop = obj.GetType().GetProperty(name, Helper.BindFlags);
            if (prop != null && prop.GetIndexParameters().Length == 0)
            {
                prop.SetValue(obj, Convert.ChangeType(value, prop.PropertyType), null);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes iBitValue into the iLength-bit field starting at iStartBit: those bits are
        /// cleared, then the shifted value is OR-ed in. For iValue 0xFF, start 4, length 4 and
        /// value 3, bits 4 to 7 are cleared to give 0x0F, and 0x30 is added to give 0x3F. iBitValue
        /// is not masked, so a value wider than iLength bits also sets bits above the field.
        /// </summary>
        public static void SetBit(int iStartBit, int iLength, int iBitValue, ref int iValue)
        {
            iBitValue <<= iStartBit;

            for (int i = iStartBit; i < iStartBit + iLength; i++)
            {
                iValue &= ~(1 << i);
            }

            iValue |= iBitValue;
        }

        /// <summary>
        /// Reads the iLength-bit field at iStartBit by building a mask of those bits, applying it
        /// and shifting down. For 0x3F, start 4 and length 4, the mask 0xF0 keeps 0x30, which
        /// shifts down to 3.
        /// </summary>
        public static int GetBit(int iStartBit, int iLength, int iValue)
        {
            int iMask = 0;

            for (int i = iStartBit; i < iStartBit + iLength; i++)
            {
                iMask |= (1 << i);
            }

            iMask = iMask & iValue;
            iMask >>= iStartBit;

            return iMask;
        }

        /// <summary>
        /// Long form of the field writer, where shifts can reach the upper 32 bits.
        /// </summary>
        public static void SetBit(int iStartBit, int iLength, long iBitValue, ref long iValue)
        {
            iBitValue <<= iStartBit;

            for (int i = iStartBit; i < iStartBit + iLength; i++)
            {
                // A plain 1 << i would be an int shift, which uses only the low five bits of i, so
                // bit 32 would wrap to bit 0.
                long _1 = 1;
                iValue &= ~(_1 << i);
            }

            iValue |= iBitValue;
        }

        /// <summary>
        /// Long form of the field reader, used by GetFieldAndParentId with 32-bit fields at offsets
        /// 0 and 32.
        /// </summary>
        public static long GetBit(int iStartBit, long iLength, long iValue)
        {
            long iMask = 0;

            for (int i = iStartBit; i < iStartBit + iLength; i++)
            {
                long _1 = 1;
                iMask |= (_1 << i);
            }

            iMask = iMask & iValue;
            iMask >>= iStartBit;

            return iMask;
        }

        /// <summary>
        /// DataBinder.Eval accepts data-binding paths with dots and indexers, such as
        /// "Items[0].Name", and any evaluation error gives "". With two string arguments, this
        /// overload and GetBindValue(object, string) are equally good matches, so at least one
        /// argument has to be typed object for the call to compile.
        /// </summary>
        public static string GetBindValue(string sFieldName, object Source)
        {
            string sVal = string.Empty;
            try
            {
                if (Source != null && sFieldName != null)
                {
                    sVal = GetStringValue(DataBinder.Eval(Source, sFieldName));
                }
            }
            catch (Exception e)
            {
                sVal = string.Empty;
            }
            return sVal;
        }

        /// <summary>
        /// Evaluates the expression, expects an Array and converts each element with
        /// Convert.ToInt64. Any failure, such as a non-array result or an unconvertible element,
        /// returns null rather than a partial array. A null Source also gives null.
        /// </summary>
        public static long[] GetBindLongValue(string sFieldName, object Source)
        {
            long[] strVal = null;
            try
            {
                if (Source != null)
                {
                    var arr = (Array)DataBinder.Eval(Source, sFieldName);
                    var lstarr = new List<Int64>();

                    for (var c = 0; c < arr.Length; c++)
                    {
                        lstarr.Add((long)Convert.ToInt64(arr.GetValue(c)));
                    }
                    strVal = lstarr.ToArray();
                }
            }
            catch
            {
            }
            return strVal;
        }

        /// <summary>
        /// The low 32 bits of ID hold the field id and the high 32 bits the parent id. ID
        /// 21474836487, which is 5 * 2^32 + 7, yields field 7 and parent 5.
        /// </summary>
        public static void GetFieldAndParentId(long ID, ref int iFieldId, ref int iParentFieldId)
        {
            iFieldId = (int)GetBit(0, 32, ID);
            iParentFieldId = (int)GetBit(32, 32, ID);
        }

        /// <summary>
        /// ID is zeroed first so that no bits from an earlier value survive. The order of the two
        /// writes matters for negative field ids: the sign-extended long fills bits 32 to 63 when
        /// the low field is written, and the parent write that follows clears those bits before
        /// setting the parent.
        /// </summary>
        public static void SetFieldAndParentId(ref long ID, int iFieldId, int iParentFieldId)
        {
            ID = 0;
            SetBit(0, 32, iFieldId, ref ID);
            SetBit(32, 32, iParentFieldId, ref ID);
        }

        /// <summary>
        /// Same packing as the ref overload, starting from 0, so (7, 5) gives 21474836487.
        /// </summary>
        public static long SetFieldAndParentId(int iFieldId, int iParentFieldId)
        {
            long iVal = 0;
            SetBit(0, 32, iFieldId, ref iVal);
            SetBit(32, 32, iParentFieldId, ref iVal);
            return iVal;
        }

        /// <summary>
        /// Describes the extra client-side pieces a screen needs: FormJSMethods entries naming the
        /// page's script object, optional inner Load buttons, and buttons or hooks taken from the
        /// external-module configuration for that screen. Screens without a case here get only the
        /// configuration-driven entries. The lists are created up front, so callers receive empty
        /// lists rather than null unless a case sets one to null.
        /// </summary>
        public static FormRenderObjects GetScreenRenderDetails(PayScreens screen)
        {
            FormRenderObjects screenRenderDetails = new FormRenderObjects();
            screenRenderDetails.formInnerButtons = new List<FormButtonDs>();
            screenRenderDetails.formButtonDs = new List<FormButtonDs>();
            screenRenderDetails.formJSMethods = new List<FormJSMethods>();
            FormJSMethods jsMethodDetails = new FormJSMethods();
            FormButtonDs formButtonDetails = new FormButtonDs();
            switch (screen)
            {
                // Besides the script-object entries, this screen gets an inner Load button whose
                // click runs LoadLeaveDetails on the page script object.
                case PayScreens.LEAVE_APPLICATION:
                    #region Load Button
                    formButtonDetails = new FormButtonDs();
                    formButtonDetails.Caption = "Load";
                    formButtonDetails.Id = "LoadLeaveApplicationId";
                    formButtonDetails.Name = "General";
                    formButtonDetails.JSMethod = "objLeaves.LoadLeaveDetails()";
                    formButtonDetails.Type = "button";
                    screenRenderDetails.formInnerButtons.Add(formButtonDetails);
                    #endregion

                    // Three entries are registered for this screen, where most screens register
                    // two; the first constructor argument is interpreted by FormJSMethods.
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objLeaves"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objLeaves"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(3, "objLeaves"));
                    break;

                case PayScreens.MONTHLY_PAYROLL:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objMonthlyPayroll"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objMonthlyPayroll"));
                    break;

                case PayScreens.LOANS_APPLICATION:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objLoans"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objLoans"));
                    break;

                case PayScreens.LOANS_APPROVAL:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objLoansApproval"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objLoansApproval"));
                    break;

                case PayScreens.LOANS_SETTLEMENT:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objLoanSettlement"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objLoanSettlement"));
                    break;

                case PayScreens.LOANS_DIFFERMENT:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objLoanDifferment"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objLoanDifferment"));
                    break;
                // The braces only give this case its own block; it follows the same Load-button
                // pattern as leave applications.
                case PayScreens.LEAVE_ENCASH:
                    {
                        #region Load Button
                        formButtonDetails = new FormButtonDs();
                        formButtonDetails.Caption = "Load";
                        formButtonDetails.Id = "LoadLeaveEncashId";
                        formButtonDetails.Name = "General";
                        formButtonDetails.JSMethod = "objLeaveEncashment.LoadLeaveEncashDetails()";
                        formButtonDetails.Type = "button";
                        screenRenderDetails.formInnerButtons.Add(formButtonDetails);
                        #endregion

                        screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objLeaveEncashment"));
                        screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objLeaveEncashment"));
                        break;
                    }
                case PayScreens.DAILYPAYROLL:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "DailyPayroll.prototype"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "DailyPayroll.prototype"));
                    break;

                case PayScreens.SWIPECARD:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "SwipeCard.prototype"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "SwipeCard.prototype"));
                    break;
                case PayScreens.AIRTICKETCLAIM:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objairticketclaim"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objairticketclaim"));
                    break;
                case PayScreens.JOBREQUEST:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "JobRequest.prototype"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "JobRequest.prototype"));
                    break;
                case PayScreens.JOBOPENINGS:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objJobopening"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objJobopening"));
                    break;
                case PayScreens.ANNUALLEAVE:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objAnnualLeave"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objAnnualLeave"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(3, "objAnnualLeave"));
                    break;
                case PayScreens.ROWWISEPAYROLL:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "RowWisePayroll.prototype"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "RowWisePayroll.prototype"));
                    // formInnerButtons is set to null for this screen, so consumers must handle a
                    // null list. The configuration loop below never touches that list.
                    screenRenderDetails.formInnerButtons = null;
                    break;
                case PayScreens.LEAVE_RETURN:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objLeaveReturn"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objLeaveReturn"));
                    break;
                case  PayScreens.ENDOFSERVICE:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objEndofService"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objEndofService"));
                    break;
                case PayScreens.AIRTICKET_ENCASH:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objAirTicketEncash"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objAirTicketEncash"));
                    break;
                case PayScreens.CANDIDATE:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "Candidate.prototype"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "Candidate.prototype"));
                    break;
                case PayScreens.InterviewTimings:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objInterviewTimings"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objInterviewTimings"));
                    break;
                case PayScreens.RETURNFROMTRAINING:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objReturnFromTraining"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objReturnFromTraining"));
                    break;
                case PayScreens.RETURNFROMTRAINING_MULTIPLEEMPLOYEES:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objReturnFromTrainingMultipleEmployees"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objReturnFromTrainingMultipleEmployees"));
                    break;
                case PayScreens.DISCIPLINARY_ACTION:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "DisciplinaryAction.prototype"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "DisciplinaryAction.prototype"));
                    break;
                case PayScreens.ASSETALLOCATION:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "AssetAllocation.prototype"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "AssetAllocation.prototype"));
                    break;
                case PayScreens.ASSETRETURNS:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "AssetReturns.prototype"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "AssetReturns.prototype"));
                    break;
                case PayScreens.REQUESTFORM:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objRequestForm"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objRequestForm"));
                    break;
                case PayScreens.RETURNFORM:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "ReturnForm.prototype"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "ReturnForm.prototype"));
                    break;
                case PayScreens.OTForm:
                // Both screens register the same objOTForm script object.
                case PayScreens.EXPENCECLAIMS: //This is for OT Form and Expence Claim Form
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objOTForm"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objOTForm"));
                    break;
                // This screen registers the objExpenceClaims script object.
                case PayScreens.EMPLOYEEBANKDETAILS:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objExpenceClaims"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objExpenceClaims"));
                    break;
                case PayScreens.REIMURSEMENT:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objReimbursementClaims"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objReimbursementClaims"));
                    break;
                case PayScreens.MANPOWERPLANNING:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objManPowerPlanning"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objManPowerPlanning"));
                    break;
                // This Load button calls getInnerLoad on objEmpClearance and carries its own Name
                // rather than "General".
                case PayScreens.Employee_Clearance:
                    #region Load Button
                    formButtonDetails = new FormButtonDs();
                    formButtonDetails.Caption = "Load";
                    formButtonDetails.Id = "LoadEmployeeClearanceId";
                    formButtonDetails.Name = "Employee Clearance";
                    formButtonDetails.JSMethod = "objEmpClearance.getInnerLoad()";
                    formButtonDetails.Type = "button";
                    screenRenderDetails.formInnerButtons.Add(formButtonDetails);
                    #endregion

                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objEmpClearance"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objEmpClearance"));
                    break;
                case PayScreens.RESIGNATION:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objResignation"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objResignation"));
                    break;
                case PayScreens.HAND_OVER_FORM:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objHandoverForm"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objHandoverForm"));
                    break;

                case PayScreens.TRAININGPLAN:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "TrainingPlan.prototype"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "TrainingPlan.prototype"));
                    break;
                case PayScreens.ROSTER_REQUEST:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objRoasterRequest"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objRoasterRequest"));
                    break;
                case PayScreens.DAILYBREAKS:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objDailyBreaks"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objDailyBreaks"));
                    break;
                case PayScreens.TDSAdjustment:
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(1, "objTDSAdjustment"));
                    screenRenderDetails.formJSMethods.Add(new FormJSMethods(2, "objTDSAdjustment"));
                    break;
            }
            #region Add JavaScript & Url Methods
            string sWhereIds = string.Empty;
            // Configuration rows are matched on iModuleId equal to the screen's enum value, so the
            // enum values and the stored module ids must agree.
            IExternalModulesConfigRepository _IExternalModulesConfigRepository = Factory.GetObject<IExternalModulesConfigRepository>("ExternalModulesConfigRepository");
            ExternalModulesConfigRequestMessage _ExternalModulesConfigRequestMessage = new ExternalModulesConfigRequestMessage();
            _ExternalModulesConfigRequestMessage.ExternalModulesConfigDS = new ExternalModulesConfigDS();
            _ExternalModulesConfigRequestMessage.ExternalModulesConfigDS.iModuleId = (int)screen;
            List<ExternalModulesConfigDS> LocalModulesConfigDS = _IExternalModulesConfigRepository.FindBy(_ExternalModulesConfigRequestMessage.ExternalModulesConfigDS, ref sWhereIds).ToList();
            foreach (ExternalModulesConfigDS objExternalModulesConfigDS in LocalModulesConfigDS)
            {
                if (objExternalModulesConfigDS.iPosition == 2)  //iPosition =2 for Popup and iPosition=1 for Load method
                {
                    // iType 1 rows become buttons in formButtonDs. iType 3 rows become script
                    // entries, with a carrier button where a script file is named. Other types are
                    // ignored.
                    if (objExternalModulesConfigDS.iType == 1) // Return Popup
                    {
                        // With iSource 1 the button opens a URL; otherwise the row supplies a
                        // script file and the method text to run.
                        if (objExternalModulesConfigDS.iSource == 1) //1) Url Source=1
                        {
                            formButtonDetails = new FormButtonDs();
                            formButtonDetails.Caption = objExternalModulesConfigDS.sName;
                            formButtonDetails.Id = objExternalModulesConfigDS.sName;
                            formButtonDetails.Name = objExternalModulesConfigDS.sTitle;
                            string strJSMethod = string.Empty;
                            // Only display type 2 gets a generated script; for other display types
                            // JSMethod stays empty.
                            if (objExternalModulesConfigDS.iDisplayType == 2) //Url popup
                            {
                                // Doubled braces are literal braces under string.Format. The URL
                                // is URL-encoded before insertion, while title, size and id are
                                // inserted as they are inside double-quoted JavaScript strings.
                                strJSMethod = string.Format("function ShowDlg(){{var objData = new FWebControls.DlgBox(); objData.show({{title:\"{0}\",url:\"{1}\",width:\"{2}\",height:\"{3}\",id:\"{4}\"}})}} ShowDlg();", objExternalModulesConfigDS.sTitle, HttpUtility.UrlEncode(objExternalModulesConfigDS.sUrl), objExternalModulesConfigDS.iWidth, objExternalModulesConfigDS.iHeight, objExternalModulesConfigDS.sName);
                            }
                            formButtonDetails.JSMethod = strJSMethod;
                            formButtonDetails.Type = "button";
                            screenRenderDetails.formButtonDs.Add(formButtonDetails); // Inner Page Buttons
                        }
                        else //2) JavaScript Source=2
                        {
                            formButtonDetails = new FormButtonDs();
                            formButtonDetails.Caption = objExternalModulesConfigDS.sName;
                            formButtonDetails.Id = objExternalModulesConfigDS.sName;
                            formButtonDetails.Name = objExternalModulesConfigDS.sTitle;
                            // JSFileName names the script file the page needs, and sUrl supplies
                            // the method call text that the button runs.
                            formButtonDetails.JSFileName = objExternalModulesConfigDS.sJavaScriptUrl;
                            formButtonDetails.JSMethod = objExternalModulesConfigDS.sUrl;
                            formButtonDetails.Type = "button";
                            screenRenderDetails.formButtonDs.Add(formButtonDetails); // Inner Page Buttons
                        }
                    }
                    else if (objExternalModulesConfigDS.iType == 3)
                    {
                        // iSaveType 2 adds an inner method and iSaveType 1 an outer popup; other
                        // values add nothing.
                        if (objExternalModulesConfigDS.iSaveType == 2) //2) Inner Method
                        {
                            if (objExternalModulesConfigDS.iSource == 1) //1) Url
                            {
                                screenRenderDetails.formJSMethods.Add(new FormJSMethods(10, objExternalModulesConfigDS.sUrl, 1));
                            }
                            else if (objExternalModulesConfigDS.iSource == 2) //2) Java Script
                            {
                                screenRenderDetails.formJSMethods.Add(new FormJSMethods(3, objExternalModulesConfigDS.sUrl, 1));
                                // This entry has no caption and an empty Type; it carries
                                // JSFileName alongside the method registered just above.
                                formButtonDetails = new FormButtonDs();
                                formButtonDetails.JSFileName = objExternalModulesConfigDS.sJavaScriptUrl;
                                formButtonDetails.Type = string.Empty;
                                screenRenderDetails.formButtonDs.Add(formButtonDetails); // Inner Page Save
                            }
                        }
                        else if (objExternalModulesConfigDS.iSaveType == 1) //1) Outer Page(Popup)
                        {
                            if (objExternalModulesConfigDS.iSource == 1) //1) Url Source=1
                            {
                                // Builds the same dialog script as the button case, but registers
                                // it as a script entry instead of a button.
                                string strJSMethod = string.Format("function ShowDlg(){{var objData = new FWebControls.DlgBox(); objData.show({{title:\"{0}\",url:\"{1}\",width:\"{2}\",height:\"{3}\",id:\"{4}\"}})}} ShowDlg();", objExternalModulesConfigDS.sTitle, HttpUtility.UrlEncode(objExternalModulesConfigDS.sUrl), objExternalModulesConfigDS.iWidth, objExternalModulesConfigDS.iHeight, objExternalModulesConfigDS.sName);
                                screenRenderDetails.formJSMethods.Add(new FormJSMethods(9, strJSMethod, 1));
                            }
                            else if (objExternalModulesConfigDS.iSource == 2) //2) Java Script Source=2
                            {
                                screenRenderDetails.formJSMethods.Add(new FormJSMethods(4, objExternalModulesConfigDS.sUrl, 1));
                                formButtonDetails = new FormButtonDs();
                                formButtonDetails.JSFileName = objExternalModulesConfigDS.sJavaScriptUrl;
                                formButtonDetails.Type = string.Empty;
                                screenRenderDetails.formButtonDs.Add(formButtonDetails); // Inner Page Save
                            }
                        }
                    }
                }
            }
            #endregion
            return screenRenderDetails;
        }

        /// <summary>
        /// Serialises the list to XML text, with the root element renamed through
        /// XmlAttributeOverrides. An empty list returns "" rather than an empty root element, and a
        /// null list throws NullReferenceException at the Count check.
        /// </summary>
        public static string GetEntityXml<T>(List<T> Data)
        {
            if (Data.Count <= 0)
                return "";

            XmlAttributeOverrides xOver = new XmlAttributeOverrides();
            XmlAttributes attrs = new XmlAttributes();
            attrs.XmlRoot = new XmlRootAttribute("TheRootElementName");

            xOver.Add(typeof(List<T>), attrs);

            XmlDocument xmlDoc = new XmlDocument();
            // The writer appends into the XmlDocument through its navigator. Disposing it at the
            // end of the using block completes the content before InnerXml is read.
            using (XmlWriter xw = xmlDoc.CreateNavigator().AppendChild())
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<T>), xOver);
                xmlSerializer.Serialize(xw, Data);
            }
            return xmlDoc.InnerXml;
        }

        #region localuse

        /// <summary>
        /// Encodes the session's company id as three base-36 characters, digits first and then
        /// letters. Id 1000 gives 1000 / 1296 = 0, (1000 % 1296) / 36 = 27 and 1000 % 36 = 28,
        /// which map to "0", "R" and "S", so the code is "0RS". The integer divisions happen before
        /// the double parameter is filled, and three characters cover ids 0 to 46655.
        /// </summary>
        public static string GetCompanyCode
        {
            get
            {
                return (String.Format("{0}{1}{2}",
                    GetCompCodeCharacter((GetCompanyID) / 36 / 36),
                    GetCompCodeCharacter((GetCompanyID % (36 * 36)) / 36),
                    GetCompCodeCharacter((GetCompanyID % 36))));
            }
        }

        /// <summary>
        /// Same encoding for an explicit id; GetCompanyId(string) reverses it.
        /// </summary>
        public static string GetCompanyCodeById(int iCompanyId)
        {
            return (String.Format("{0}{1}{2}",
                GetCompCodeCharacter((iCompanyId) / 36 / 36),
                GetCompCodeCharacter((iCompanyId % (36 * 36)) / 36),
                GetCompCodeCharacter((iCompanyId % 36))));
        }

        /// <summary>
        /// Values under 10 become a digit, and the round-then-step-back logic floors a non-negative
        /// value. Values 10 to 35 become 'A' to 'Z', because 'A' is code 65, which is 10 + 55.
        /// </summary>
        private static string GetCompCodeCharacter(double iCompId)
        {
            string strRet = string.Empty;
            if (iCompId < 10)
            {
                if (Math.Round(iCompId) <= iCompId)
                {
                    iCompId = Math.Round(iCompId);
                }
                else
                {
                    iCompId = Math.Round(iCompId) - 1;
                }

                strRet = iCompId.ToString();
            }
            else
            {
                strRet = ((char)(iCompId + 55)).ToString();
            }
            return strRet;
        }

        /// <summary>
        /// Returns 0 when there is no session, so GetCompanyCode then yields "000".
        /// </summary>
        public static int GetCompanyID
        {
            get
            {
                if (Helper.GetSessionDTO == null)
                {
                    return 0;
                }
                return Helper.GetSessionDTO.globalPref.CompId;
            }
      
        }

        /// <summary>
        /// The property setters in this class write through this property, so they rely on
        /// FAppContext.sessionDTO returning the live session object.
        /// </summary>
        public static SessionDTO GetSessionDTO
        {
            get
            {
                return FAppContext.sessionDTO;
            }
        }


        /// <summary>
        /// Unlike the guarded getters, this one has no null check and throws NullReferenceException
        /// when there is no session.
        /// </summary>
        public static Int32 LoginLoggerId
        {
            get
            {
                return Helper.GetSessionDTO.iLoginLoggerId;
            }
            set
            {
                Helper.GetSessionDTO.iLoginLoggerId = value;
            }
        }

        /// <summary>
        /// Reads and writes the cached format that GetDateFormat and GetDateFormatType return
        /// first. Setting it to "" makes both load from settings again. There is no null guard.
        /// </summary>
        public static string sDateFormat
        {
            get
            {
                return Helper.GetSessionDTO.globalPref.sDateFormat;
            }
            set
            {
                Helper.GetSessionDTO.globalPref.sDateFormat = value;
            }
        }
        /// <summary>
        /// Session passthrough with no null guard.
        /// </summary>
        public static int Focus8LogId
        {
            get
            {
                return Helper.GetSessionDTO.Focus8LogId;
            }
            set
            {
                Helper.GetSessionDTO.Focus8LogId = value;
            }
        }

        /// <summary>
        /// Returns 0 without a session.
        /// </summary>
        public static int GetUserRoleId
        {
            get
            {
                if (Helper.GetSessionDTO == null)
                {
                    return 0;
                }
                return Helper.GetSessionDTO.globalPref.iRoleId;
            }
        }

        /// <summary>
        /// Returns -1 to signal no session, whereas DefaultLanguageId returns 0 in that case.
        /// </summary>
        public static int GetLanguageId
        {
            get
            {
                if (Helper.GetSessionDTO == null)
                {
                    return -1;
                }
                return Helper.GetSessionDTO.globalPref.LanguageId;
            }
        }

        /// <summary>
        /// Returns "" without a session.
        /// </summary>
        public static string GetCompanyName()
        {
            if (Helper.GetSessionDTO == null)
            {
                return string.Empty;
            }
            return Helper.GetSessionDTO.globalPref.CompName;
        }

        public static int GetAlternateLanguageId
        {
            get
            {
                if (Helper.GetSessionDTO == null)
                {
                    return -1;
                }
                return Helper.GetSessionDTO.globalPref.AlternateLanguageId;
            }
        }

        /// <summary>
        /// Lazily loads the default language: a negative cached value triggers a query for the row
        /// flagged bDefault, and the result is stored in the session. If no row is flagged, the
        /// cached value stays negative and the query runs again on the next read. Without a session
        /// the result is 0.
        /// </summary>
        public static int DefaultLanguageId
        {
            get
            {
                if (Helper.GetSessionDTO != null)
                {
                    if (Helper.GetSessionDTO != null && Helper.GetSessionDTO.globalPref.DefaultLanguageId < 0)
                    {
                        string strQuery = string.Empty;
                        string sCacheKeys = string.Empty;
                        ICommonMethodsRepository SQLCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
                        strQuery = "select iLanguageId from cCore_LanguageSupported where bDefault=1";
                        List<RowValue> lstRecordsValues = SQLCommonMethodsRepository.GetSQLQueryRowsValueList(strQuery, ref sCacheKeys);
                        if (lstRecordsValues.Count > 0)
                        {
                            Helper.GetSessionDTO.globalPref.DefaultLanguageId = Helper.GetIntValue(lstRecordsValues[0]["iLanguageId"]);
                        }
                    }

                    return Helper.GetSessionDTO.globalPref.DefaultLanguageId;
                }
                return 0;
            }
        }

        /// <summary>
        /// Returns the most recent earlier login record for the current user. When there is no
        /// session or no match, it returns a default row with zero counters, empty names and
        /// iLoginId -1. The query excludes the current log id. When IsLoginFrom is 1 it compares
        /// iLoginId with the employee id; otherwise it compares it with the user id.
        /// </summary>
        public static RowValue LastLoginDetails
        {
            get
            {
                RowValue objLastLoginDetails = new RowValue();
                objLastLoginDetails["iLoginLogId"] = 0;
                objLastLoginDetails["sLoginName"] = string.Empty;
                objLastLoginDetails["iUserType"] = 0;
                objLastLoginDetails["iInDateTime"] = 0;
                objLastLoginDetails["sIPAddress"] = string.Empty;
                objLastLoginDetails["sMacAddress"] = string.Empty;
                objLastLoginDetails["iOutDateTime"] = 0;
                objLastLoginDetails["iLoginId"] = -1;
                if (Helper.GetSessionDTO != null)
                {
                    string strQuery = string.Empty;
                    string sCacheKeys = string.Empty;
                    ICommonMethodsRepository SQLCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
                    // string.Format evaluates all four arguments before the query runs. LoginEmpId
                    // is therefore read even when the user id is the value compared, and it can
                    // throw when IsLoginFrom is 1 and no employee id is set. The IF EXISTS guard
                    // returns no rows when the log table is absent.
                    strQuery = string.Format(@"
                    IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'tPay_LogLoginDetails')
                    select iLoginLogId,sLoginName,iUserType,iInDateTime,sIPAddress,sMacAddress,iOutDateTime,iLoginId from tPay_LogLoginDetails where iInDateTime=(select max(iInDateTime) from tPay_LogLoginDetails where iLoginLogId<>{0} and iLoginId=(case when {3}=1 then {2} else {1} end)) and iLoginId=(case when {3}=1 then {2} else {1} end)", Helper.LoginLoggerId, Helper.LoginUserId, Helper.LoginEmpId, Helper.IsLoginFrom);
                    List<RowValue> lastLoginDetailsValues = SQLCommonMethodsRepository.GetSQLQueryRowsValueList(strQuery, ref sCacheKeys);
                    if (lastLoginDetailsValues.Count > 0)
                    {
                        return lastLoginDetailsValues[0];
                    }
                }
                return objLastLoginDetails;
            }
        }

        /// <summary>
        /// Returns the bSearchBy flag of the master definition linked either through a field of
        /// that type or directly by master type id. GROUP BY collapses duplicates, the first row
        /// wins, and no rows give false.
        /// </summary>
        public static bool GetMasterSearchBy(int iMasterTypeId)
        {
            bool bSearchBy = false;
            string sQuery = string.Empty;
            string sCacheKeys = string.Empty;
            ICommonMethodsRepository SQLCommonMethodsRepository =
                        Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");

            sQuery = string.Format(@"select md.bSearchBy
            from vPay_Fields fld 
            inner join cCore_MasterDef md on fld.iERPModuleId=md.iMasterTypeId
            where fld.iTypeId={0} or md.iMasterTypeId={0}
            group by md.bSearchBy", iMasterTypeId);

            List<RowValue> masterSearchBy = SQLCommonMethodsRepository.GetSQLQueryRowsValueList(sQuery, ref sCacheKeys);
            if (masterSearchBy.Count > 0)
            {
                bSearchBy = GetBoolValue(masterSearchBy[0]["bSearchBy"]);
            }

            return bSearchBy;
        }

        /// <summary>
        /// The table name is embedded in a quoted literal with single quotes doubled, and null is
        /// treated as "". The first row's bERPModule decides the result, and no match gives false.
        /// </summary>
        public static bool IsErpMaster(string sTableName)
        {
            bool IsErpMaster = false;
            string sQuery = string.Empty;
            string sCacheKeys = string.Empty;
            ICommonMethodsRepository SQLCommonMethodsRepository =
                        Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");

            sQuery = string.Format(@"select bERPModule from cPay_ModuleTypes mt inner join cPay_ModuleTables mtb on mtb.iTypeId=mt.iTypeId
            where mtb.sTableName='{0}'", (sTableName ?? string.Empty).Replace("'", "''"));

            List<RowValue> masterSearchBy = SQLCommonMethodsRepository.GetSQLQueryRowsValueList(sQuery, ref sCacheKeys);
            if (masterSearchBy.Count > 0)
            {
                IsErpMaster = GetBoolValue(masterSearchBy[0]["bERPModule"]);
            }

            return IsErpMaster;
        }

        /// <summary>
        /// Returns -1 when the field has no linked master; otherwise 1 or 0 from the master's
        /// bSearchBy flag. Only language-0 field rows are considered.
        /// </summary>
        public static int GetMasterFieldSearchBy(int iFieldId)
        {
            int bMasterBuildCriteria = -1;
            string sQuery = string.Empty;
            string sCacheKeys = string.Empty;
            ICommonMethodsRepository SQLCommonMethodsRepository =
                        Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
            sQuery = string.Format(@"select md.bSearchBy from vPay_Fields fld inner join cCore_MasterDef md on fld.iLinkMasterId=md.iMasterTypeId   
            where fld.iFieldId={0} and fld.iLanguageId=0
            group by md.bSearchBy", iFieldId);

            List<RowValue> masterBuildValue = SQLCommonMethodsRepository.GetSQLQueryRowsValueList(sQuery, ref sCacheKeys);
            if (masterBuildValue.Count > 0)
            {
                bMasterBuildCriteria = Helper.GetBoolToInt(GetBoolValue(masterBuildValue[0]["bSearchBy"]));
            }

            return bMasterBuildCriteria;
        }

        /// <summary>
        /// Any language id of 1 or more is treated as right-to-left; id 0 and a missing session
        /// give "ltr".
        /// </summary>
        public static string GetDirection
        {
            get
            {
                if (Helper.GetSessionDTO == null)
                {
                    return "ltr";
                }
                if (Helper.GetSessionDTO != null && Helper.GetSessionDTO.globalPref.LanguageId >= 1)
                {
                    return "rtl";
                }
                return "ltr";
            }
        }

        /// <summary>
        /// Reads and sets the session's LanguageId, which GetDirection and GetLanguageId also read.
        /// There is no null guard.
        /// </summary>
        public static Int32 Languagechange
        {
            get
            {
                return Helper.GetSessionDTO.globalPref.LanguageId;
            }
            set
            {
                Helper.GetSessionDTO.globalPref.LanguageId = value;
            }
        }

        /// <summary>
        /// Constant theme name.
        /// </summary>
        public static string ThemeName
        {
            get
            {
                return "Green";
            }
        }

        /// <summary>
        /// Rounds halves away from zero, so 2.5 gives 3 and -2.5 gives -3 where Math.Round's
        /// default would give 2 and -2. A count of 0 or less rounds to a whole number.
        /// </summary>
        public static double GetRoundValue(double value, int roundingcount = 0)
        {
            if (roundingcount > 0)
            {
                return Math.Round(value, roundingcount, MidpointRounding.AwayFromZero);
            }
            else
            {
                return Math.Round(value, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// The value goes through GetDobuleValue first, so unparseable input rounds as 0.
        /// </summary>
        public static double GetRoundValue(object value, int roundingcount = 0)
        {
            if (roundingcount > 0)
            {
                return Math.Round(Helper.GetDobuleValue(value), roundingcount, MidpointRounding.AwayFromZero);
            }
            else
            {
                return Math.Round(Helper.GetDobuleValue(value), MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Uses Math.Round's default half-to-even rule, unlike GetRoundValue, so 2.5f gives 2 and
        /// 3.5f gives 4.
        /// </summary>
        public static float GetRoundOff(float value)
        {
            return GetRealValue(Math.Round((double)value));
        }

        /// <summary>
        /// Rounds to the nearest ten, with halves away from zero. 125 gives 12.5, rounded to 13, so
        /// 130; 124 gives 120.
        /// </summary>
        public static double GetTaxRoundValue(double value)
        {
            return GetDobuleValue(Math.Round(value / 10, MidpointRounding.AwayFromZero) * 10);
        }

        /// <summary>
        /// Spells a money amount in English words with rupees and paise. Commas and '$' are
        /// stripped, then only digits, one '.' and a leading '-' are accepted. The integer part is
        /// cut into three-digit groups named thousand, million, billion, trillion and quadrillion,
        /// each spelled by HundredsText. For "1234.50" the rupee part reads "One Thousand Two
        /// Hundred Thirty Four Rupees", followed by the paise words for 50.
        /// </summary>
        public static string ConvertMoneyToText(string value)
        {
            value = value.Replace(",", "").Replace("$", "");
            Int32 pCount = 0;
            for (var i = 0; i <= value.Length - 1; i++)
            {
                // A second '.' throws ArgumentException, as does any character that is not a digit
                // or '.', except '-' in the first position.
                if ((value[i]).ToString() == ".")
                {
                    pCount = pCount + 1;
                    if (pCount > 1)
                    {
                        throw new ArgumentException("Only monetary values are accepted");
                    }
                }

                if (!(Char.IsDigit(value[i]) | (value[i]).ToString() == ".") && !(i == 0 & (value[i]).ToString() == "-"))
                {
                    throw new ArgumentException("Only monetary values are accepted");
                }
            }

            string sReturn = "";
            string[] data;


            //this will ensure there is always a 2 digit cent value
            if (value.Contains("."))
            {
                data = value.Split('.');
            }
            else
            {
                // Without a '.', ".00" is appended so that data always has a fractional part.
                data = (value + ".00").Split('.');
            }

            // Pads and cuts the fraction to exactly two digits, so ".5" becomes "50" paise and
            // ".239" becomes "23".
            data[1] = new String((data[1] + "00").Substring(0, 2).ToCharArray());

            bool IsNegative = (data[0].Contains("-"));

            // More than 18 integer digits throws, so the largest input has 18 digits before the
            // point.
            if ((data[0].Replace("-", "")).Length > 18)
            {
                throw new ArgumentException("Maximum value is $999,999,999,999,999,999.99");
            }

            if (IsNegative)
            {
                data[0] = data[0].Replace("-", "");
                sReturn = sReturn + "Minus ";
            }

            // The length decides how many leading groups are spelled, and PadLeft aligns the
            // digits to a multiple of three. "1234567" pads to "001234567", giving "001" Million
            // and "234" Thousand; the final "567" is spelled below.
            if ((data[0].Length > 15))
            {
                sReturn = sReturn + HundredsText((data[0].PadLeft(18, '0')).Substring(0, 3), "Quadrillion ")
                    + HundredsText((data[0].PadLeft(18, '0')).Substring(3, 3), "Trillion ")
                    + HundredsText((data[0].PadLeft(18, '0')).Substring(6, 3), "Billion ")
                    + HundredsText((data[0].PadLeft(18, '0')).Substring(9, 3), "Million ")
                    + HundredsText((data[0].PadLeft(18, '0')).Substring(12, 3), "Thousand ");

            }
            else if ((data[0].Length > 12))
            {
                sReturn = sReturn + HundredsText((data[0].PadLeft(15, '0')).Substring(0, 3), "Trillion ")
                    + HundredsText((data[0].PadLeft(15, '0')).Substring(3, 3), "Billion ")
                    + HundredsText((data[0].PadLeft(15, '0')).Substring(6, 3), "Million ")
                    + HundredsText((data[0].PadLeft(15, '0')).Substring(9, 3), "Thousand ");

            }
            else if ((data[0].Length > 9))
            {
                sReturn = sReturn + HundredsText((data[0].PadLeft(12, '0')).Substring(0, 3), "Billion ")
                    + HundredsText((data[0].PadLeft(12, '0')).Substring(3, 3), "Million ")
                    + HundredsText((data[0].PadLeft(12, '0')).Substring(6, 3), "Thousand ");

            }
            else if ((data[0].Length > 6))
            {
                sReturn = sReturn + HundredsText((data[0].PadLeft(9, '0')).Substring(0, 3), "Million ")
                    + HundredsText((data[0].PadLeft(9, '0')).Substring(3, 3), "Thousand ");

            }
            else if ((data[0].Length > 3))
            {
                sReturn = sReturn + HundredsText((data[0].PadLeft(6, '0')).Substring(0, 3), "Thousand ");
            }

            // The last three digits are always spelled here. "0" becomes "000", which HundredsText
            // turns into "", leaving just "Rupees".
            string val = data[0].PadLeft(3, '0');
            int a = 0;
            val = val.Substring((val.Length - 3), 3);
            if (Int32.TryParse(val, out a))
            {
                sReturn = sReturn + HundredsText(val) + "Rupee";
                // Singular or plural is decided from the last three-digit group only.
                if (Int32.Parse(val) != 1)
                {
                    sReturn = sReturn + "s";
                }
                if (Int32.Parse(data[1]) != 0)
                {
                    sReturn = sReturn + " and ";
                }
            }
            // The paise part is spelled only when the two-digit fraction is not zero; it is padded
            // to three digits for HundredsText.
            if (data.Length == 2 && Int32.Parse(data[1]) != 0)
            {
                sReturn = sReturn + HundredsText((data[1]).PadLeft(3, '0')) + " Paisa'";
                if (Int32.Parse(data[1]) != 1)
                {
                    sReturn = sReturn + "s";
                }
            }

            return sReturn;
        }

        #endregion

        #region Fields (Form Design) Module.
        /// <summary>
        /// Builds a SQL predicate that is a no-op when the value is empty or zero and a real filter
        /// otherwise, so one query text serves both cases. isnull(col,x)=isnull(col,x) is true for
        /// every row, including nulls. columnName is inserted verbatim, so it must be a valid
        /// column expression. Unknown kinds return "".
        /// </summary>
        public static string GetDynamicWhere(string columnName, object columnVal, DynamicWhere dynamicWhere)
        {
            string sWhere = string.Empty;
            string sValue = GetStringValue(columnVal);
            switch (dynamicWhere)
            {
                case DynamicWhere.BOOL:
                case DynamicWhere.INT:
                    // For column iDept and value 5 this yields "((5=0 AND
                    // isnull(iDept,0)=isnull(iDept,0)) OR (5> 0 AND iDept=5))". A negative value
                    // satisfies neither branch and matches no rows. BOOL reuses this form, with
                    // true written as 1.
                    sWhere = string.Format(@"(({1}=0 AND isnull({0},0)=isnull({0},0)) OR ({1}> 0 AND {0}={1}))", columnName, GetSqlNumberLiteral(columnVal));
                    break;
                case DynamicWhere.STRING:
                    // Single quotes in the value are doubled so that it stays inside the SQL
                    // literal. An empty value disables the filter.
                    sWhere = string.Format(@"(('{1}'='' AND isnull({0},'')=isnull({0},'')) OR ('{1}'<> '' AND {0}='{1}'))", columnName, sValue.Replace("'", "''"));
                    break;
                case DynamicWhere.INT_IN:
                    List<string> lstItems = new List<string>();
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        // Items that parse as numbers are written bare in invariant form and the
                        // rest are quoted, so "3, 7,x" becomes 3,7,'x'. The list then appears
                        // twice: once with its quotes doubled inside the '...' emptiness test, and
                        // once as is inside IN (...).
                        foreach (string sItem in sValue.Split(','))
                        {
                            decimal dItem;
                            if (decimal.TryParse(sItem.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out dItem))
                            {
                                lstItems.Add(dItem.ToString(CultureInfo.InvariantCulture));
                            }
                            else
                            {
                                lstItems.Add("'" + sItem.Replace("'", "''") + "'");
                            }
                        }
                    }
                    string sList = string.Join(",", lstItems);
                    sWhere = string.Format(@"(('{1}'='' AND isnull({0},'')=isnull({0},'')) OR ('{1}'<> '' AND {0} in ({2})))", columnName, sList.Replace("'", "''"), sList);
                    break;
                case DynamicWhere.STRING_IN:
                    // Commas become quote-comma-quote, so "A,B" yields in ('A','B'). Items are not
                    // trimmed, so "A, B" yields 'A',' B'.
                    sWhere = string.Format(@"(('{1}'='' AND isnull({0},'')=isnull({0},'')) OR ('{1}'<> '' AND {0} in ('{2}')))", columnName, sValue.Replace("'", "''"), sValue.Replace("'", "''").Replace(",", "','"));
                    break;
            }
            return sWhere;
        }

        /// <summary>
        /// Numeric text is normalised to invariant form, so "1,000" becomes 1000. Anything else
        /// goes through GetBoolValue: "true" gives 1 and other text gives 0, which turns the INT
        /// predicate into a no-op.
        /// </summary>
        private static string GetSqlNumberLiteral(object columnVal)
        {
            decimal dValue;
            if (decimal.TryParse(GetStringValue(columnVal).Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out dValue))
            {
                return dValue.ToString(CultureInfo.InvariantCulture);
            }
            return GetBoolToInt(GetBoolValue(columnVal)).ToString(CultureInfo.InvariantCulture);
        }

        #endregion

        #region Deciding and Validate Methods are implemented in MVC.;
        /// <summary>
        /// True for null, "", or text that is only whitespace after ToString.
        /// </summary>
        public static bool IsNullOrWhiteSpace(object value)
        {
            string strValue = GetStringValue(value);
            if (string.IsNullOrEmpty(strValue))
                return true;
            return string.IsNullOrEmpty(strValue.Trim());
        }

        /// <summary>
        /// Enumerates source twice, once to count and once to skip. An empty source makes First
        /// throw InvalidOperationException.
        /// </summary>
        public static object LINQ_RandomElement(IEnumerable<object> source)
        {
            int count = source.Count();
            int index = rng.Next(count);
            return source.Skip(index).First();
        }

        /// <summary>
        /// Shared generator seeded from the clock ticks truncated to int.
        /// </summary>
        private static Random rng = new Random((int)DateTime.Now.Ticks);
        /// <summary>
        /// Indexed by tens digit minus one. HundredsText uses it only for tens digits 2 to 9,
        /// because 10 to 19 come from Ones.
        /// </summary>
        private static string[] Tens = { "Ten", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
        /// <summary>
        /// Indexed by value minus one and covers 1 to 19, so teens are looked up directly.
        /// </summary>
        private static string[] Ones = { "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };

        /// <summary>
        /// Spells a three-digit string: a hundreds word, then either tens and units, a teen, or a
        /// lone units digit. "234" gives "Two Hundred Thirty Four ", "015" gives "Fifteen " and
        /// "105" gives "One Hundred and Five ". "000" gives "" with the group name left off, so
        /// empty groups vanish from ConvertMoneyToText's output. value needs at least three digit
        /// characters.
        /// </summary>
        private static string HundredsText(string value, string sGroupName = "")
        {
            var sReturn = "";

            // "and" is inserted only between a hundreds word and a lone units digit, so "120"
            // reads "One Hundred Twenty ".
            var doAnd = true;

            if ((int.Parse(value[0].ToString()) != 0))
            {
                sReturn = sReturn + Ones[int.Parse(value[0].ToString()) - 1] + " Hundred ";
                doAnd = false;
            }

            if ((int.Parse(value[1].ToString()) > 1))
            {
                sReturn = sReturn + Tens[int.Parse(value[1].ToString()) - 1] + " ";

                if ((int.Parse(value[2].ToString()) != 0))
                {
                    sReturn = sReturn + Ones[int.Parse(value[2].ToString()) - 1] + " ";
                }
            }
            else if ((int.Parse(value[1].ToString()) == 1))
            {
                // A tens digit of 1 is combined with the units digit into a teen, so "17" indexes
                // Ones[16].
                sReturn = sReturn + Ones[int.Parse((value[1].ToString() + value[2].ToString())) - 1] + " ";
            }
            else if ((int.Parse(value[2].ToString()) != 0))
            {
                if (!doAnd)
                {
                    sReturn = sReturn + "and ";
                }
                sReturn = sReturn + Ones[int.Parse(value[2].ToString()) - 1] + " ";
            }


            return sReturn.Length > 0 ? sReturn + sGroupName : sReturn;
        }

        /// <summary>
        /// Maps status codes 1 to 5 to their names; any other code gives "".
        /// </summary>
        public static string GetAuthorizationStatus(Int32 iStatus)
        {
            string sAuthoriazationStatus = string.Empty;
            switch (iStatus)
            {
                case 1: sAuthoriazationStatus = "Approved"; break;
                case 4: sAuthoriazationStatus = "Cancelled"; break;
                case 5: sAuthoriazationStatus = "Escalated"; break;
                case 3: sAuthoriazationStatus = "Pending"; break;
                case 2: sAuthoriazationStatus = "Rejected"; break;
                default:
                    break;
            }
            return sAuthoriazationStatus;
        }

        //Returns the date format from the global preferences; if not set, reads it from the database and stores it in the session, if there is one
        public static string GetDateFormat()
        {
            // The cached format wins. The else branch runs only when there is no session, no
            // preferences object, or an empty format.
            if (Helper.GetSessionDTO != null && GetSessionDTO.globalPref != null && !string.IsNullOrEmpty(GetSessionDTO.globalPref.sDateFormat))
            {
                return GetSessionDTO.globalPref.sDateFormat;
            }
            else
            {
                string sCacheKeys = string.Empty;
                int iDateFormatType = 0;
                ISettingsRepository repositorySetting = Factory.GetObject<ISettingsRepository>("SettingsRepository");
                IEnumerable<SettingsDS> settingsData = repositorySetting.FindAll(ref sCacheKeys);
                // Requires at least one settings row, because an empty result makes the [0] index
                // throw. Only the first row's iDateFormat is read.
                iDateFormatType = settingsData.ToList()[0].iDateFormat;
                string sDateFormat = "";
                // Patterns use upper-case MM, the .NET month specifier, so they work directly as
                // .NET format strings. Unknown codes fall back to day-first.
                switch (iDateFormatType)
                {
                    case 0:
                        sDateFormat = "dd/MM/yyyy";
                        break;
                    case 1:
                        sDateFormat = "MM/dd/yyyy";
                        break;
                    case 3:
                        sDateFormat = "yyyy/dd/MM";
                        break;
                    case 2:
                        sDateFormat = "yyyy/MM/dd";
                        break;
                    case 4:
                        sDateFormat = "MM/yyyy";
                        break;
                    case 5:
                        sDateFormat = "yyyy/MM";
                        break;
                    case 6:
                        sDateFormat = "yyyy";
                        break;
                    default:
                        sDateFormat = "dd/MM/yyyy";
                        break;
                }
                // Without a session the format is not cached, so every call queries the settings
                // again.
                if (Helper.GetSessionDTO != null && GetSessionDTO.globalPref != null)
                    GetSessionDTO.globalPref.sDateFormat = sDateFormat;
                return sDateFormat;
            }
        }

        /// <summary>
        /// Constant 1.
        /// </summary>
        public static int GetTimeFormat()
        {
            return 1;  //This Time format is constant.
        }
        /// <summary>
        /// -1 in the session means the value is not yet loaded. The company row's iCalendarType is
        /// read, cached in the session when there is one, and cast to byte; callers compare it with
        /// CalendarType.Hijri.
        /// </summary>
        public static byte GetCalendarType()
        {
            if (Helper.GetSessionDTO != null && GetSessionDTO.globalPref != null && GetSessionDTO.globalPref.iCalendarType != -1)
            {
                return (byte)GetSessionDTO.globalPref.iCalendarType;
            }
            else
            {
                string sCacheKeys = string.Empty;
                string sQuery = @"Select iCalendarType from mCore_Company";
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
                // A null single-value result becomes 0 through GetIntValue.
                int iCalendarType = GetIntValue(objCommonMethodsRepository.GetSqlSingleValueResult(sQuery, ref  sCacheKeys));
                if (Helper.GetSessionDTO != null && GetSessionDTO.globalPref != null)
                    GetSessionDTO.globalPref.iCalendarType = iCalendarType;
                return (byte)iCalendarType;
            }
        }

        /// <summary>
        /// Returns the first row of cPay_Settings with all its columns, or an empty RowValue.
        /// Nothing is cached, so each call queries.
        /// </summary>
        public static RowValue GetPayPreferences()
        {
            List<RowValue> records = new List<RowValue>();
            string sCacheKeys = string.Empty;
            ICommonMethodsRepository SQLCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
            string sQuery = string.Format(@"select * from cPay_Settings");
            records = SQLCommonMethodsRepository.GetSQLQueryRowsValueList(sQuery, ref sCacheKeys);
            if (records.Count > 0)
            {
                return records[0];
            }
            return new RowValue();
        }

        /// <summary>
        /// Reads one preference value, passing sCompCode through to getPreferenceValues. An empty
        /// value gives 0, and non-numeric text gives 0 through GetIntValue.
        /// </summary>
        public static int UseESSCredentialsfromEmployeeMaster(string sCompCode = null)
        {
            int iVal = 0;
            ISettingsRepository objSettingsRepository = Factory.GetObject<ISettingsRepository>("SettingsRepository");
            PreferenceValue_DetailsDS objPreferenceValue_DetailsDS = objSettingsRepository.getPreferenceValues(19, 1, sCompCode);
            if (objPreferenceValue_DetailsDS.iValue != "")
            {
                iVal = Helper.GetIntValue(objPreferenceValue_DetailsDS.iValue);
            }
            return iVal;
        }

        /// <summary>
        /// Same lookup as GetDateFormat, but with lower-case mm patterns and no session null check,
        /// so it throws without a session. Both methods cache into the same globalPref.sDateFormat
        /// field, so whichever runs first decides the casing the other returns later; the two
        /// GetDateFormat reformatters accept both spellings. Empty settings fall back to code 0.
        /// </summary>
        public static string GetDateFormatType()
        {

            if (GetSessionDTO.globalPref.sDateFormat != null && !string.IsNullOrEmpty(GetSessionDTO.globalPref.sDateFormat))
            {
                return GetSessionDTO.globalPref.sDateFormat;
            }
            else
            {
                string sCacheKeys = string.Empty;
                int iDateFormatType = 0;
                ISettingsRepository repositorySetting = Factory.GetObject<ISettingsRepository>("SettingsRepository");
                IEnumerable<SettingsDS> settingsData = repositorySetting.FindAll(ref sCacheKeys);

                if (settingsData != null && settingsData.Count() > 0)
                {
                    iDateFormatType = settingsData.ToList()[0].iDateFormat;
                }
                string sDateFormat = "";
                switch (iDateFormatType)
                {
                    case 0:
                        sDateFormat = "dd/mm/yyyy";
                        break;
                    case 1:
                        sDateFormat = "mm/dd/yyyy";
                        break;
                    case 3:
                        sDateFormat = "yyyy/dd/mm";
                        break;
                    case 2:
                        sDateFormat = "yyyy/mm/dd";
                        break;
                    case 4:
                        sDateFormat = "mm/yyyy";
                        break;
                    case 5:
                        sDateFormat = "yyyy/mm";
                        break;
                    case 6:
                        sDateFormat = "yyyy";
                        break;
                    default:
                        sDateFormat = "dd/mm/yyyy";
                        break;
                }
                GetSessionDTO.globalPref.sDateFormat = sDateFormat;
                return sDateFormat;
            }
        }

        /// <summary>
        /// Loads all settings through the settings service once and keeps the response in the
        /// session; later calls return the cached object. There is no session guard.
        /// </summary>
        public static object GetGlobalPreferencesSettings()
        {
            if (GetSessionDTO.GlobalPreferences != null)
            {
                return GetSessionDTO.GlobalPreferences;
            }
            else
            {
                ISeetingsService objISeetingsService = (ISeetingsService)Factory.GetObject<ISeetingsService>("SeetingsService");
                SeetingsRequestMessage requestMessage = new SeetingsRequestMessage();
                SeetingsResponseMessage res = new SeetingsResponseMessage();
                res = (SeetingsResponseMessage)objISeetingsService.FindAll(requestMessage);
                GetSessionDTO.GlobalPreferences = res;
                return res;
            }
        }


        /// <summary>
        /// Cached in the session after the first load. An empty list is still non-null, so it is
        /// not reloaded.
        /// </summary>
        public static object GetPriorityOrder()
        {
            if (GetSessionDTO.PriorityOrder != null)
            {
                return GetSessionDTO.PriorityOrder;
            }
            else
            {
                IEmployeeRepository objIEmployeeRepository = (IEmployeeRepository)Factory.GetObject<IEmployeeRepository>("EmployeeRepository");
                List<Priority_WeeklyOffsDS> res = new List<Priority_WeeklyOffsDS>();
                res = objIEmployeeRepository.GetPriorityOrder();
                GetSessionDTO.PriorityOrder = res;
                return res;
            }
        }


        /// <summary>
        /// Same session-caching pattern as GetPriorityOrder, for leave employee-status rows.
        /// </summary>
        public static object GetLeaveEmpstatus()
        {
            if (GetSessionDTO.LeaveEmpstatus != null)
            {
                return GetSessionDTO.LeaveEmpstatus;
            }
            else
            {
                ILeave_DetailsRepository objILeave_DetailsRepository = (ILeave_DetailsRepository)Factory.GetObject<ILeave_DetailsRepository>("Leave_DetailsRepository");
                List<Leaves_EmpSatus_DetailsDS> res = new List<Leaves_EmpSatus_DetailsDS>();
                res = objILeave_DetailsRepository.GetLeaveEmpstatus();
                GetSessionDTO.LeaveEmpstatus = res;
                return res;
            }
        }

        /// <summary>
        /// Same caching pattern for payroll components; the value returned is the one read back
        /// from the session.
        /// </summary>
        public static object GetAllPayrollComponents()
        {
            if (GetSessionDTO.PayrollComponents != null)
            {
                return GetSessionDTO.PayrollComponents;
            }
            else
            {
                IComponentsRepository objIComponentsRepository = (IComponentsRepository)Factory.GetObject<IComponentsRepository>("ComponentsRepository");
                string sCacheKeys = string.Empty;
                List<ComponentsDS> res = objIComponentsRepository.FindAll(ref sCacheKeys).ToList();
                GetSessionDTO.PayrollComponents = res;
                return GetSessionDTO.PayrollComponents;
            }
        }

        /// <summary>
        /// Produces the comparison suffix of a SQL condition: Is with 5 gives "=5", NotIs gives
        /// "&lt;&gt;5", and Contains with abc gives " like %abc%". The value is appended verbatim,
        /// without added quotes. Before and After share the less-than and greater-than forms, and
        /// unknown operators give "".
        /// </summary>
        public static string GetOperatorString(int iOperator, string sValue)
        {
            StringBuilder strOperator = new StringBuilder();
            switch (iOperator)
            {
                case (int)RecordOperator.Is:
                    {
                        strOperator.Append("=");
                        strOperator.Append(sValue);
                    }
                    break;
                case (int)RecordOperator.GreaterThanOrEquals:
                    {
                        strOperator.Append(">=");
                        strOperator.Append(sValue);
                    }
                    break;
                case (int)RecordOperator.LessThan:
                case (int)RecordOperator.Before:
                    {
                        strOperator.Append("<");
                        strOperator.Append(sValue);
                    }
                    break;
                case (int)RecordOperator.LessThanOrEquals:
                    {
                        strOperator.Append("<=");
                        strOperator.Append(sValue);
                    }
                    break;
                case (int)RecordOperator.NotIs:
                    {
                        strOperator.Append("<>");
                        strOperator.Append(sValue);
                    }
                    break;
                case (int)RecordOperator.After:
                case (int)RecordOperator.GreaterThan:
                    {
                        strOperator.Append(">");
                        strOperator.Append(sValue);
                    }
                    break;
                case (int)RecordOperator.Contains:
                    {
                        strOperator.Append(" like ");
                        strOperator.Append("%");
                        strOperator.Append(sValue);
                        strOperator.Append("%");
                    }
                    break;
                case (int)RecordOperator.NotContains:
                    {
                        strOperator.Append(" not like ");
                        strOperator.Append("%");
                        strOperator.Append(sValue);
                        strOperator.Append("%");
                    }
                    break;
            }
            return strOperator.ToString();
        }

        /// <summary>
        /// JavaScript counterpart of GetOperatorString, where "''" counts as empty. Is compares
        /// against Number(v) for numeric text and otherwise against the lower-cased value in
        /// quotes, so "5" gives "==Number(5)" and "ABC" gives "=='abc'". The other operators append
        /// the value raw, and Contains builds ".indexOf(v)!=-1".
        /// </summary>
        public static string GetOperatorStringJS(int iOperator, string sValue)
        {
            if (sValue == "''")
            {
                sValue = string.Empty;
            }
            StringBuilder strOperator = new StringBuilder();
            switch (iOperator)
            {
                case (int)RecordOperator.Is:
                    {
                        strOperator.Append("==");
                        if (IsNumeric(sValue))
                        {
                            strOperator.Append("Number(" + sValue.ToLower() + ")");
                        }
                        else
                        {
                            strOperator.Append("'" + sValue.ToLower() + "'"); // change to lower case to ignore case sensitivty
                        }
                    }
                    break;
                case (int)RecordOperator.GreaterThanOrEquals:
                    {
                        strOperator.Append(">=");
                        strOperator.Append(sValue);
                    }
                    break;
                case (int)RecordOperator.LessThan:
                case (int)RecordOperator.Before:
                    {
                        strOperator.Append("<");
                        strOperator.Append(sValue);
                    }
                    break;
                case (int)RecordOperator.LessThanOrEquals:
                    {
                        strOperator.Append("<=");
                        strOperator.Append(sValue);
                    }
                    break;
                case (int)RecordOperator.NotIs:
                    {
                        strOperator.Append("!=");
                        strOperator.Append(sValue);
                    }
                    break;
                case (int)RecordOperator.GreaterThan:
                case (int)RecordOperator.After:
                    {
                        strOperator.Append(">");
                        strOperator.Append(sValue);
                    }
                    break;
                case (int)RecordOperator.Contains:
                    {
                        strOperator.Append(".indexOf(");
                        strOperator.Append(sValue);
                        strOperator.Append(")!=-1");
                    }
                    break;
                case (int)RecordOperator.NotContains:
                    {
                        strOperator.Append(".indexOf(");
                        strOperator.Append(sValue);
                        strOperator.Append(")==-1");
                    }
                    break;
            }
            return strOperator.ToString();
        }

        /// <summary>
        /// Builds a JavaScript comparison suffix for numeric operator codes. Codes 0 and 1 give
        /// equality and inequality with a bool, number or quoted lower-case value; 2 to 5 give
        /// ordering; 6 and 7 use indexOf; 8 and 9 compare with '' and ignore the value; 12 to 14
        /// return "". For 10 and 11, sValue must already be a JavaScript string literal: "'ab'"
        /// yields ".substring(0,'ab'.length).toLowerCase()==='ab'".
        /// </summary>
        public static string GetFMasterOperatorJS(int iOperator, string sValue)
        {
            StringBuilder strOperator = new StringBuilder();
            switch (iOperator)
            {
                case 0:
                    {
                        strOperator.Append("==");
                        if (IsBool(sValue))
                        {
                            strOperator.Append(sValue.ToLower());
                        }
                        else if (IsNumeric(sValue))
                        {
                            // Code 0 wraps numbers in Number(), whereas code 1 below appends them
                            // bare.
                            strOperator.Append("Number(" + sValue + ")");
                        }
                        else
                        {
                            strOperator.Append("'" + sValue.ToLower() + "'"); // change to lower case to ignore case sensitivty
                        }
                    }
                    break;
                case 3:
                    {
                        strOperator.Append(">");
                        strOperator.Append(sValue);
                    }
                    break;
                case 5:
                    {
                        strOperator.Append(">=");
                        strOperator.Append(sValue);
                    }
                    break;
                case 10:
                    {
                        strOperator.Append(".substring(0,");
                        strOperator.Append(sValue + ".length)");
                        strOperator.Append(".toLowerCase()===");
                        strOperator.Append(sValue.ToLower());
                    }
                    break;
                case 11:
                    {
                        strOperator.Append(".substring(0,");
                        strOperator.Append(sValue + ".length)");
                        strOperator.Append(".toLowerCase()!==");
                        strOperator.Append(sValue.ToLower());
                    }
                    break;
                case 8:
                    {
                        strOperator.Append("==''");
                    }
                    break;
                case 9:
                    {
                        strOperator.Append("!=''");
                    }
                    break;
                case 7:
                    {
                        strOperator.Append(".indexOf(");
                        strOperator.Append(sValue);
                        strOperator.Append(")!==-1");
                    }
                    break;
                case 6:
                    {
                        strOperator.Append(".indexOf(");
                        strOperator.Append(sValue);
                        strOperator.Append(")");
                    }
                    break;
                case 2:
                    {
                        strOperator.Append("<");
                        strOperator.Append(sValue);
                    }
                    break;
                case 4:
                    {
                        strOperator.Append("<=");
                        strOperator.Append(sValue);
                    }
                    break;
                case 1:
                    {
                        strOperator.Append("!=");
                        if (IsBool(sValue))
                        {
                            strOperator.Append(sValue.ToLower());
                        }
                        else if (IsNumeric(sValue))
                        {
                            strOperator.Append(sValue.ToLower());
                        }
                        else
                        {
                            strOperator.Append("'" + sValue.ToLower() + "'"); // change to lower case to ignore case sensitivty
                        }
                    }
                    break;
                case 12:
                case 13:
                case 14:
                    break;
            }
            return strOperator.ToString();
        }

        /// <summary>
        /// Returns -1 when there is no session or when reading the preferences throws.
        /// </summary>
        public static int LoginUserId
        {
            get
            {
                try
                {
                    return Helper.GetSessionDTO != null ? Helper.GetSessionDTO.globalPref.UserId : -1;
                }
                catch
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Same guard as LoginUserId, returning the session's LoginID.
        /// </summary>
        public static int LoginId
        {
            get
            {
                try
                {
                    return Helper.GetSessionDTO != null ? Helper.GetSessionDTO.LoginID : -1;
                }
                catch
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Resolves the employee id of the logged-in user and throws when there is no session. It
        /// reads the stored IsLoginFromFocus flag directly, and within this class that flag is
        /// refreshed only by the IsLoginFromFocus property. On that path user 1 maps to 0. Other
        /// users are mapped through the employee repository once and the result is cached; unmapped
        /// users give 0.
        /// </summary>
        public static int LoginEmpId
        {
            get
            {

                if (Helper.GetSessionDTO != null)
                {
                    if (Helper.GetSessionDTO.globalPref.IsLoginFromFocus)
                    {
                        if (Helper.GetSessionDTO.globalPref.UserId == 1)
                        {
                            return 0;
                        }
                        else
                        {
                            if (Helper.GetSessionDTO.globalPref.EmpId <= 0)
                            {
                                IEmployeeRepository objIEmployeeRepository = (IEmployeeRepository)Factory.GetObject<IEmployeeRepository>("EmployeeRepository");
                                Helper.GetSessionDTO.globalPref.EmpId = objIEmployeeRepository.GetFocusUserEmpId(Helper.GetSessionDTO.globalPref.UserId);
                            }
                            if (Helper.GetSessionDTO.globalPref.EmpId <= 0)
                            {
                                Logger.Info("Helper.LoginEmpId, User not mapped with employee");
                                return 0;
                            }
                            return Helper.GetSessionDTO.globalPref.EmpId;
                        }
                    }
                    else
                    {
                        // A missing employee id throws for IsLoginFrom 1, passes through unchanged
                        // for IsLoginFrom 4, and gives 0 for any other source.
                        if (Helper.GetSessionDTO.globalPref.EmpId <= 0 && Helper.GetSessionDTO.globalPref.IsLoginFrom == 1)
                        {
                            Logger.Error("Employee ID becomes 0 for Session Id:" + GetSessionDTO.sSessionId);
                            throw new Exception("Internal Error! Please relogin into the ESS");
                        }
                        else if (Helper.GetSessionDTO.globalPref.EmpId <= 0 && Helper.GetSessionDTO.globalPref.IsLoginFrom != 4) 
                        {
                            Logger.Info("Helper.LoginEmpId, User not mapped with employee");
                            return 0;
                        }
                        return Helper.GetSessionDTO.globalPref.EmpId;
                    }

                }
                else
                {
                    Logger.Info("GetSessionDTO at LoginEmpId becomes null");
                    throw new Exception("Session Expired! Please relogin into the application");
                }
            }
        }

        /// <summary>
        /// Returns the photo bytes only when the column holds a byte array longer than 4 bytes. A
        /// shorter array, another type or no row gives null, and LoginEmpId may throw first.
        /// </summary>
        public static byte[] LoginEmpPhoto
        {
            get
            {
                string sQuery = string.Format(@"select iPhoto from muPay_Employee where iMasterId={0}", LoginEmpId);
                string sCacheKeys = string.Empty;
                List<RowValue> lstRecordsValues = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository").GetSQLQueryRowsValueList(sQuery, ref sCacheKeys);
                if (lstRecordsValues.Count > 0 && lstRecordsValues[0]["iPhoto"] is Byte[] && (((Byte[])lstRecordsValues[0]["iPhoto"])).Count() > 4)
                {
                    return ((Byte[])lstRecordsValues[0]["iPhoto"]);
                }
                return null;
            }
        }

        /// <summary>
        /// Role name for the session's role id; no row gives "".
        /// </summary>
        public static string GetLoginRoleName
        {
            get
            {
                string sQuery = string.Format(@"select sRoleName from mSec_RoleHeader where iRoleId={0}", Helper.GetUserRoleId);
                string sCacheKeys = string.Empty;
                List<RowValue> lstRecordsValues = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository").GetSQLQueryRowsValueList(sQuery, ref sCacheKeys);
                if (lstRecordsValues.Count > 0)
                {
                    return GetStringValue(lstRecordsValues[0]["sRoleName"]);
                }
                return string.Empty;
            }
        }

        //Common property to get Logined Employee Name
        public static string GetLoginEmployee
        {
            get
            {
                if (Helper.GetSessionDTO != null)
                {
                    // An employee id with no row in mPay_Employee gives "".
                    string sQuery = string.Format(@"select sName from mPay_Employee where iMasterId={0}", LoginEmpId);
                    string sCacheKeys = string.Empty;
                    List<RowValue> lstRecordsValues = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository").GetSQLQueryRowsValueList(sQuery, ref sCacheKeys);
                    if (lstRecordsValues.Count > 0)
                    {
                        return GetStringValue(lstRecordsValues[0]["sName"]);
                    }
                    return string.Empty;
                }
                return string.Empty;
            }
        }

        public static string GetLoginPosition
        {
            get
            {
                // The iPositionName column is read as display text; no row gives "".
                string sQuery = string.Format(@"select iPositionName from vmPay_Employee where iMasterId={0}", Helper.LoginEmpId);
                string sCacheKeys = string.Empty;
                List<RowValue> lstRecordsValues = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository").GetSQLQueryRowsValueList(sQuery, ref sCacheKeys);
                if (lstRecordsValues.Count > 0)
                {
                    return GetStringValue(lstRecordsValues[0]["iPositionName"]);
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// This getter has a side effect: it recomputes globalPref.IsLoginFromFocus from
        /// IsLoginFrom == 0 and writes it back, and LoginEmpId later reads that stored value.
        /// </summary>
        public static bool IsLoginFromFocus
        {
            get
            {
                if (Helper.GetSessionDTO != null)
                {
                    if (Helper.GetSessionDTO.globalPref.IsLoginFrom == 0)
                    {
                        Helper.GetSessionDTO.globalPref.IsLoginFromFocus = true;
                    }
                    else
                    {
                        Helper.GetSessionDTO.globalPref.IsLoginFromFocus = false;
                    }
                    return Helper.GetSessionDTO.globalPref.IsLoginFromFocus;
                }
                return false;

            }
        }

        /// <summary>
        /// Returns 0 without a session, the same value that marks IsLoginFromFocus sessions.
        /// </summary>
        public static int IsLoginFrom
        {
            get
            {
                if (Helper.GetSessionDTO == null)
                {
                    return 0;
                }
                return Helper.GetSessionDTO.globalPref.IsLoginFrom;
            }
        }
        /// <summary>
        /// Property to return File Upload Path
        /// </summary>
        public static string FileUploadPath
        {
            get
            {
                // The process-wide temp folder, shared by every session and company, so files
                // uploaded by different users land side by side.
                return Path.GetTempPath();
            }
        }

        /// <summary>
        /// This property will return the Login username, either Login Specific Name or 
        /// Employee Name
        /// </summary>
        public static string LoginUserName
        {
            get
            {
                if (Helper.GetSessionDTO != null)
                {
                    if (!string.IsNullOrEmpty(Helper.GetSessionDTO.globalPref.UserName))
                    {
                        return Helper.GetSessionDTO.globalPref.UserName;
                    }
                    else if (!string.IsNullOrEmpty(Helper.GetSessionDTO.User))
                    {
                        return Helper.GetSessionDTO.User;
                    }
                    return string.Empty;
                }
                return string.Empty;
            }
        }
        #endregion

        #region Properties and Methods
        /// <summary>
        /// Reads a named value from any object, and a null name gives "". ExpandoObject and the
        /// System.Web.Helpers dynamic JSON types, recognised by full type name, go through
        /// DynamicHelper. Everything else goes through DataBinder.Eval, whose errors become "". A
        /// null objSource throws NullReferenceException because GetType runs outside the try.
        /// </summary>
        public static object GetBindValue(object objSource, string sProperty)
        {
            if (sProperty == null)
                return "";
            if (objSource.GetType().ToString().ToLower() == "system.dynamic.expandoobject" || objSource.GetType().ToString().ToLower() == "system.web.helpers.dynamicjsonobject" || objSource.GetType().ToString().ToLower() == "system.web.helpers.dynamicjsonarray")
            {
                return DynamicHelper.GetValue(objSource, sProperty);
            }
            else
            {
                try
                {
                    return DataBinder.Eval(objSource, sProperty);
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Turns CSV text into a dictionary keyed by each item and valued either by the item itself
        /// or by its zero-based position, so "a,b" with IsValue gives a to "0" and b to "1". A
        /// repeated item makes Add throw ArgumentException, and items are not trimmed.
        /// </summary>
        public static Dictionary<string, string> GetStringList(String sCSVString, bool IsValue = false)
        {
            Dictionary<string, string> lstStrings = new Dictionary<string, string>();
            String[] Str = sCSVString.Split(',');
            Int32 arrayCount = 0;
            foreach (string values in Str)
            {
                if (IsValue)
                {
                    lstStrings.Add(values, arrayCount.ToString());
                }
                else
                {
                    lstStrings.Add(values, values);
                }
                arrayCount = arrayCount + 1;
            }
            return lstStrings;
        }

        /// <summary>
        /// Reads CSV as value,key pairs, so "1,One,2,Two" gives One to "1" and Two to "2". An odd
        /// item count makes the last nLoop + 1 index throw, and repeated keys throw from Add.
        /// </summary>
        public static Dictionary<string, string> GetNumberlist(String sCSVString)
        {
            Dictionary<string, string> lstStrings = new Dictionary<string, string>();
            String[] Str = sCSVString.Split(',');


            for (int nLoop = 0; nLoop < Str.Length; nLoop += 2)
            {
                lstStrings.Add(Str[nLoop + 1], Str[nLoop]);
            }

            return lstStrings;
        }

        /// <summary>
        /// Copies the string's raw UTF-16 code units, two bytes per char in the machine's byte
        /// order, so "abc" gives 6 bytes. GetBytesToString reverses it.
        /// </summary>
        public static byte[] GetByteArray(string str)
        {
            byte[] byteArr = new byte[str.Length * 2];
            Buffer.BlockCopy(str.ToCharArray(), 0, byteArr, 0, byteArr.Length);
            return byteArr;
        }

        /// <summary>
        /// Reverses GetByteArray; an odd byte count drops the final byte.
        /// </summary>
        public static string GetBytesToString(byte[] bytes)
        {
            char[] chars = new char[bytes.Length / 2];
            Buffer.BlockCopy(bytes, 0, chars, 0, 2 * chars.Length);
            return new string(chars);
        }

        /// <summary>
        /// Writes two lower-case hex digits per byte, so { 0x0A, 0xFF } gives "0aff".
        /// </summary>
        public static string ByteArrayToHexString(byte[] ba)
        {
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2}", b);
            return hex.ToString();
        }

        /// <summary>
        /// Reverses ByteArrayToHexString and accepts either case. An odd-length string throws
        /// ArgumentOutOfRangeException on the last two-character slice.
        /// </summary>
        public static byte[] HexStringToByteArray(string hex)
        {
            var numberChars = hex.Length;
            var bytes = new byte[numberChars / 2];
            for (var i = 0; i < numberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }

        public static byte[] FileToByteArray(string sFilePath)
        {
            return File.ReadAllBytes(sFilePath);
        }

        /// <summary>
        /// Creates the file, or overwrites it when it exists.
        /// </summary>
        public static void ByteArrayToFile(string sFilePath, byte[] bBytes)
        {
            File.WriteAllBytes(sFilePath, bBytes);
        }

        /// <summary>
        /// Runs the text of command through cmd /C and returns everything it writes to standard
        /// output; standard error is not captured. ReadToEnd blocks until the process closes its
        /// output, and the process handle is released in finally.
        /// </summary>
        public static string ExecuteCommandSync(object command)
        {
            string sOutput = string.Empty;
            Process process = null;
            try
            {
                process = new Process();
                ProcessStartInfo s = new ProcessStartInfo("cmd", "/C " + command);
                s.RedirectStandardOutput = true;
                s.UseShellExecute = false;
                s.CreateNoWindow = true;
                process.StartInfo = s;
                process.Start();
                sOutput = process.StandardOutput.ReadToEnd();
            }
            catch
            {
                throw;
            }
            finally
            {
                process.Close();
            }
            return sOutput;
        }

        /// <summary>
        /// The argument is a directory, and the zip goes next to it, named by appending "z.zip" to
        /// the path text: a folder path ending in "export" gives a sibling file ending in
        /// "exportz.zip". CreateFromDirectory throws if that file already exists. Entries are
        /// stored relative to the folder, without the folder name itself.
        /// </summary>
        public static string GetFileToZip(string sFileToZip)
        {
            string zipPath = string.Format(@"{0}z.zip", sFileToZip);
            ZipFile.CreateFromDirectory(sFileToZip, zipPath, CompressionLevel.Fastest, false);
            return zipPath;
        }

        /// <summary>
        /// Does nothing unless the path contains ".zip" somewhere, matched case-sensitively. The
        /// destination defaults to the zip's own folder and is created when missing.
        /// ExtractToDirectory throws when a file to be extracted already exists there.
        /// </summary>
        public static void GetZipToFile(string sZipFile, string sDestPath = null)
        {
            if (sZipFile.IndexOf(".zip") != -1)
            {
                if (string.IsNullOrEmpty(sDestPath))
                {
                    sDestPath = Path.GetDirectoryName(sZipFile);
                }
                if (!Directory.Exists(sDestPath))
                {
                    Directory.CreateDirectory(sDestPath);
                }
                ZipFile.ExtractToDirectory(sZipFile, sDestPath);
            }
        }

        /// <summary>
        /// Runs two queries. The first builds, from the main table in the module's field
        /// definitions, the text "select sName,sCode from &lt;table&gt; where
        /// iMasterId=&lt;id&gt;", and the second runs that text. The first built query wins when
        /// several tables match, and no match at either step gives an empty RowValue.
        /// </summary>
        public static RowValue GetMasterNameCode(int iErpModuleId, int iMasterId)
        {
            RowValue objrecordValue = new RowValue();
            string sCacheKeys = string.Empty;
            string sQuery = string.Format(@"select 'select sName,sCode from '+sTableName+' where iMasterId={1}' qry from vPay_Fields where iERPModuleId={0}
            and bMainTable=1
            group by sTableName", iErpModuleId, iMasterId);
            ICommonMethodsRepository SQLCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
            List<RowValue> lstQuery = SQLCommonMethodsRepository.GetSQLQueryRowsValueList(sQuery, ref sCacheKeys);
            if (lstQuery.Count > 0)
            {

                sQuery = GetStringValue(lstQuery[0]["qry"]);
                List<RowValue> lstVals = SQLCommonMethodsRepository.GetSQLQueryRowsValueList(sQuery, ref sCacheKeys);
                if (lstVals.Count > 0)
                {
                    objrecordValue = lstVals[0];
                }
            }
            return objrecordValue;
        }

        /// <summary>
        /// Looks up a master row by code through the field's external table, using the same
        /// two-step query pattern as GetMasterNameCode.
        /// </summary>
        public static RowValue GetMasterNameValue(int iFieldId, string sCodeValue)
        {
            RowValue objrecordValue = new RowValue();
            string sCacheKeys = string.Empty;
            // A quote in the code passes through two literal levels, so each one becomes four. A'B
            // becomes A''''B in the outer query, the generated text holds sCode='A''B', and that
            // matches A'B.
            string sQuery = string.Format(@"select 'select sName,sCode from '+sExternalTableName+' where sCode=''{1}''' qry from vPay_Fields where iFieldId={0}            
            group by sExternalTableName", iFieldId, (sCodeValue ?? string.Empty).Replace("'", "''''"));
            ICommonMethodsRepository SQLCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
            List<RowValue> lstQuery = SQLCommonMethodsRepository.GetSQLQueryRowsValueList(sQuery, ref sCacheKeys);
            if (lstQuery.Count > 0)
            {

                sQuery = GetStringValue(lstQuery[0]["qry"]);
                List<RowValue> lstVals = SQLCommonMethodsRepository.GetSQLQueryRowsValueList(sQuery, ref sCacheKeys);
                if (lstVals.Count > 0)
                {
                    objrecordValue = lstVals[0];
                }
            }
            return objrecordValue;
        }

        /// <summary>
        /// Same as GetMasterNameValue, but also returns iMasterId.
        /// </summary>
        public static RowValue GetMasterIdValue(int iFieldId, string sCodeValue)
        {
            RowValue objrecordValue = new RowValue();
            string sCacheKeys = string.Empty;
            string sQuery = string.Format(@"select 'select iMasterId,sName,sCode from '+sExternalTableName+' where sCode=''{1}''' qry from vPay_Fields where iFieldId={0}            
            group by sExternalTableName", iFieldId, (sCodeValue ?? string.Empty).Replace("'", "''''"));
            ICommonMethodsRepository SQLCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
            List<RowValue> lstQuery = SQLCommonMethodsRepository.GetSQLQueryRowsValueList(sQuery, ref sCacheKeys);
            if (lstQuery.Count > 0)
            {

                sQuery = GetStringValue(lstQuery[0]["qry"]);
                List<RowValue> lstVals = SQLCommonMethodsRepository.GetSQLQueryRowsValueList(sQuery, ref sCacheKeys);
                if (lstVals.Count > 0)
                {
                    objrecordValue = lstVals[0];
                }
            }
            return objrecordValue;
        }

        /// <summary>
        /// Convert a JSON string to .NET object
        /// </summary>
        /// <typeparam name="T">The .NET type</typeparam>
        /// <param name="input">JSON string to be converted</param>
        /// <returns>.NET object</returns>
        public static T JSONToObject<T>(string input)
        {
            // Any deserialisation error is logged and default(T) is returned, so a genuine default
            // value cannot be told apart from a failed parse.
            try
            {
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

                if (input != string.Empty && input != null)
                {
                    return serializer.Deserialize<T>(input);
                }

                return serializer.Deserialize<T>(string.Empty);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                return default(T);
            }
        }

        /// <summary>
        /// This method will serialize into json
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string ObjectToJSON(Object input)
        {
            string json = string.Empty;
            JsonSerializer serial = new JsonSerializer();
            // Null-valued properties are left out of the JSON. Reference loops are written out
            // rather than detected, so the object graph must not contain cycles.
            // MissingMemberHandling affects only reading JSON, not this write.
            serial.NullValueHandling = NullValueHandling.Ignore;
            serial.MissingMemberHandling = MissingMemberHandling.Ignore;
            serial.ReferenceLoopHandling = ReferenceLoopHandling.Serialize;
            StringBuilder builder = new StringBuilder();

            using (StringWriter textWriter = new StringWriter(builder))
            {
                using (JsonTextWriter jsonWriter = new JsonTextWriter(textWriter))
                {
                    serial.Serialize(jsonWriter, input);
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Wraps Guid.TryParse.
        /// </summary>
        public static bool IsGuid(string sGuid)
        {
            Guid objGuid;
            return Guid.TryParse(sGuid, out objGuid);
        }

        /// <summary>
        /// Boxed short, int, long, decimal, float, double and bool count as numeric, and DateTime
        /// does not. Any other value is tested by parsing its text as a double in the current
        /// culture, which also accepts thousands separators, exponents such as "1e3", and
        /// surrounding whitespace. Null gives false.
        /// </summary>
        public static bool IsNumeric(object Expression)
        {
            if (Expression == null || Expression is DateTime)
            {
                return false;
            }

            if (Expression is Int16 || Expression is Int32
                || Expression is Int64 || Expression is Decimal
                || Expression is Single || Expression is Double
                || Expression is Boolean)
            {
                return true;
            }

            try
            {
                if (Expression is string)
                {
                    double dbl = 0;
                    if (double.TryParse(Expression as string, out dbl))
                        return true;
                }
                else
                {
                    double dbl = 0;
                    if (double.TryParse(Expression.ToString(), out dbl))
                        return true;
                }
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Extension that copies an anonymous object's public properties into a new ExpandoObject
        /// via RouteValueDictionary, so they can later be read or changed by name.
        /// </summary>
        public static ExpandoObject ToExpando(this object anonymousObject)
        {
            RouteValueDictionary anonymousDictionary = new RouteValueDictionary(anonymousObject);
            IDictionary<string, object> expando = new ExpandoObject();
            foreach (var item in anonymousDictionary)
            {
                expando.Add(item);
            }
            return (ExpandoObject)expando;
        }

        /// <summary>
        /// Reverses GetCompanyCodeById: "0RS" gives 0 * 1296 + 27 * 36 + 28 = 1000. Letters are
        /// upper-cased first and only the first three characters are read; a shorter string throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static double GetCompanyId(string sCompnayCode)
        {
            sCompnayCode = sCompnayCode.ToUpper();
            double dCompanyId = 0;
            for (int i = 0; i < 3; i++)
            {
                char cCode = sCompnayCode[i];
                int iValue = 0;
                if (cCode >= '0' && cCode <= '9')
                {
                    iValue = cCode - '0';
                }
                else
                {
                    iValue = cCode - 'A';
                    iValue = iValue + 10;
                }
                if (i == 0)
                {
                    dCompanyId = Math.Pow(36, 2) * iValue;
                }
                else if (i == 1)
                {
                    dCompanyId += Math.Pow(36, 1) * iValue;
                }
                else if (i == 2)
                {
                    dCompanyId += Math.Pow(36, 0) * iValue;
                }
            }
            return dCompanyId;
        }

        /// <summary>
        /// The stream wraps buffer without copying it.
        /// </summary>
        public static MemoryStream ByteArrayToStream(byte[] buffer)
        {
            return new MemoryStream(buffer);
        }

        /// <summary>
        /// Reads from the stream's current position into an array the size of the whole stream, so
        /// the stream must be at position 0. Otherwise the unread tail of the file stays zero
        /// bytes.
        /// </summary>
        public static void StreamToFile(string fileFullPath, MemoryStream stream)
        {
            using (FileStream fileStream = File.Create(fileFullPath, (int)stream.Length))
            {
                byte[] bytes = new byte[stream.Length];
                stream.Read(bytes, 0, bytes.Length);
                fileStream.Write(bytes, 0, bytes.Length);
            }
        }

        /// <summary>
        /// Copies from the current position to the end in 16 KB chunks; input is not disposed.
        /// </summary>
        public static byte[] StreamToByteArray(Stream input)
        {
            byte[] buffer = new byte[16 * 1024];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Rounds to the nearest multiple of significance, with halves away from zero. 1234 with 50
        /// gives 24.68, rounded to 25, so 1250. A significance of 0 divides by zero and yields NaN.
        /// </summary>
        public static double RoundtoSignificance(double number, int significance)
        {
            return Math.Round(number / significance, 0, MidpointRounding.AwayFromZero) * significance;
        }

        /// <summary>
        /// Conversion type 0 rounds up (-2.3 gives -2), 1 truncates, and 2 rounds down (-2.3 gives
        /// -3). Type 3 rounds half away from zero, either to significance decimal places or, with
        /// IsDigits false, to a multiple of significance. Other types return number unchanged. With
        /// IsDigits false, the default significance of 0 yields NaN.
        /// </summary>
        public static double RoundPayComponent(double number, int iConversionType, bool IsDigits = true, int significance = 0)
        {
            if (iConversionType == 0)
            {
                return Math.Ceiling(number);
            }
            if (iConversionType == 1)
            {
                return Math.Truncate(number);
            }
            if (iConversionType == 2)
            {
                return Math.Floor(number);
            }
            if (iConversionType == 3)
            {
                if (IsDigits)
                {
                    return Math.Round(number, significance, MidpointRounding.AwayFromZero);
                }
                return RoundtoSignificance(number, significance);
            }
            return number;
        }

        /// <summary>
        /// Builds the argument text for a client combo from id-value pairs: "null, [values],
        /// [keys], null, null,null,[extraValues],[extraKeys]". Values are quoted and keys bare, and
        /// single quotes inside text are replaced by spaces. For (A, "1") and (B'C, "x") the result
        /// starts "null, ['A','B C'], [1,0]", because the non-numeric id is replaced by "0".
        /// </summary>
        public static string ComboListFormat(List<IdValuePair<string>> lst)
        {
            string Keys = "";
            string values = "";
            string extraValues = "";
            string extraKeys = "";
            lst.ForEach(p =>
            {
                if (values.Length > 0)
                {
                    values = values + ",'" + p.Value.Replace("'", " ") + "'";
                }
                else
                {
                    values = values + "'" + p.Value.Replace("'", " ") + "'";
                }
                // The "0" is written into the item's sID, so the caller's item changes when
                // IdValuePair is a reference type.
                if (!IsNumeric(p.sID))
                {
                    p.sID = "0";
                }
                if (Keys.Length > 0)
                {
                    Keys = Keys + "," + p.sID.Replace("'", " ");
                }
                else
                {
                    Keys = Keys + p.sID.Replace("'", " ");
                }
                if (p.Value1 != null)
                {
                    if (extraValues.Length > 0)
                    {
                        extraValues = extraValues + ",'" + p.Value1.Replace("'", " ") + "'";
                    }
                    else
                    {
                        extraValues = extraValues + "'" + p.Value1.Replace("'", " ") + "'";
                    }
                }
                if (p.Keys1 != null)
                {
                    if (extraKeys.Length > 0)
                    {
                        extraKeys = extraKeys + ",'" + p.Keys1.Replace("'", " ") + "'";
                    }
                    else
                    {
                        extraKeys = extraKeys + "'" + p.Keys1.Replace("'", " ") + "'";
                    }
                }
            });
            return string.Format("null, [{0}], [{1}], null, null,null,[{2}],[{3}]", values, Keys, extraValues, extraKeys);
        }

        /// <summary>
        /// Builds the six-slot combo argument text from ComboListDS items, with keys before values,
        /// the reverse of the IdValuePair overload. Attribute names come from the first item's
        /// AttKey list, and each item's AttVal becomes a nested array. One item with Key 1, Value
        /// A, AttKey "c,d" and AttVal "x,y" gives "null, ['1'], ['A'], null, ['c','d'],
        /// [['x','y']]". An empty list yields "null, [], [], null, null, null".
        /// </summary>
        public static string ComboListFormat(List<ComboListDS> lstComboListDS)
        {
            string sComboData = string.Empty;
            StringBuilder sbAttKeys = new StringBuilder();
            StringBuilder sbAttValues = new StringBuilder();
            StringBuilder sbKeys = new StringBuilder();
            StringBuilder sbValues = new StringBuilder();
            StringBuilder sbAttValue = new StringBuilder();
            if (lstComboListDS.Count() > 0)
            {
                string sAttKeys = string.Join(",", lstComboListDS.Select(p => p.AttKey).ToArray());
                if (lstComboListDS[0].AttKey != null)
                {
                    // Only the first item's AttKey feeds the attribute-name slot.
                    foreach (string sAttKey in lstComboListDS[0].AttKey.Split(','))
                    {
                        if (sbAttKeys.Length > 0)
                        {
                            sbAttKeys.Append(",");
                        }
                        sbAttKeys.Append("'" + sAttKey + "'");
                    }
                }
                foreach (ComboListDS objComboListDS in lstComboListDS)
                {
                    if (sbKeys.Length > 0)
                    {
                        sbKeys.Append(",");
                    }
                    sbKeys.Append("'" + objComboListDS.Key.Replace("'", " ") + "'");
                    if (sbValues.Length > 0)
                    {
                        sbValues.Append(",");
                    }
                    sbValues.Append("'" + objComboListDS.Value.Replace("'", " ") + "'");
                    sbAttValue = new StringBuilder();
                    if (objComboListDS.AttVal != null)
                    {
                        foreach (string sAttVal in objComboListDS.AttVal.Split(','))
                        {
                            if (sbAttValue.Length > 0)
                            {
                                sbAttValue.Append(",");
                            }
                            sbAttValue.Append("'" + sAttVal + "'");
                        }
                    }
                    // An item without AttVal adds no nested array, so the attribute arrays line up
                    // with the keys only when every item has AttVal.
                    if (sbAttValue.Length > 0)
                    {
                        if (sbAttValues.Length > 0)
                        {
                            sbAttValues.Append(",");
                        }
                        sbAttValues.Append("[");
                        sbAttValues.Append(sbAttValue.ToString());
                        sbAttValues.Append("]");
                    }
                }
                if (sbAttKeys.Length > 0 && sbAttValues.Length > 0)
                {
                    sComboData = string.Format("null, [{0}], [{1}], null, [{2}], [{3}]", sbKeys.ToString(), sbValues.ToString(), sbAttKeys, sbAttValues.ToString());
                }
                else
                {
                    sComboData = string.Format("null, [{0}], [{1}], null, null, null", sbKeys.ToString(), sbValues.ToString());
                }
            }
            else if (sbAttKeys.Length > 0 && sbAttValues.Length > 0)
            {
                sComboData = string.Format("null, [{0}], [{1}], null, [{2}], [{3}]", string.Empty, string.Empty, string.Empty, string.Empty);
            }
            else
            {
                sComboData = string.Format("null, [{0}], [{1}], null, null, null", string.Empty, string.Empty);
            }
            return sComboData;
        }

        /// <summary>
        /// Same output shape as ComboListFormat, built from each row's Name and Id columns with
        /// names first. The attribute builders are never filled, so the last two slots are always
        /// null.
        /// </summary>
        public static string RowValueToComboData(List<RowValue> lstRowValue)
        {
            string sComboData = string.Empty;
            StringBuilder sbAttKeys = new StringBuilder();
            StringBuilder sbAttValues = new StringBuilder();
            StringBuilder sbNames = new StringBuilder();
            StringBuilder sbIds = new StringBuilder();
            if (lstRowValue.Count() > 0)
            {
                foreach (RowValue objRowValue in lstRowValue)
                {
                    if (sbNames.Length > 0)
                    {
                        sbNames.Append(",");
                    }
                    sbNames.Append("'" + GetStringValue(objRowValue["Name"]).Replace("'", " ") + "'");
                    if (sbIds.Length > 0)
                    {
                        sbIds.Append(",");
                    }
                    sbIds.Append("'" + GetStringValue(objRowValue["Id"]).Replace("'", " ") + "'");
                }
                if (sbAttKeys.Length > 0 && sbAttValues.Length > 0)
                {
                    sComboData = string.Format("null, [{0}], [{1}], null, [{2}], [{3}]", sbNames.ToString(), sbIds.ToString(), sbAttKeys, sbAttValues.ToString());
                }
                else
                {
                    sComboData = string.Format("null, [{0}], [{1}], null, null, null", sbNames.ToString(), sbIds.ToString());
                }
            }
            else if (sbAttKeys.Length > 0 && sbAttValues.Length > 0)
            {
                sComboData = string.Format("null, [{0}], [{1}], null, [{2}], [{3}]", string.Empty, string.Empty, string.Empty, string.Empty);
            }
            else
            {
                sComboData = string.Format("null, [{0}], [{1}], null, null, null", string.Empty, string.Empty);
            }
            return sComboData;
        }

        /// <summary>
        /// Case-insensitive equality using current-culture lower-casing; a null argument throws.
        /// </summary>
        public static bool StringCompare(string sString1, string sString2)
        {
            if (sString1.ToLower() == sString2.ToLower())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Keeps only ASCII letters, digits, underscore and dot, so "a-b c.d" becomes "abc.d".
        /// </summary>
        public static string RemoveSpecialCharacters(string str)
        {
            return Regex.Replace(str, "[^a-zA-Z0-9_.]+", "", RegexOptions.Compiled);
        }

        /// <summary>
        /// True when the text contains any of &lt; &gt; . , ' = +.
        /// </summary>
        public static bool IsSpecialChar(string str)
        {
            bool bRet = false;
            char[] specialChars = new char[] { '<', '>', '.', ',', '\'', '=', '+' };
            if (str.IndexOfAny(specialChars, 0) > -1)
            {
                bRet = true;
            }
            return bRet;
        }

        /// <summary>
        /// For names containing "vpay" in any case, the query takes the first column (colid 1) from
        /// syscolumns instead of a primary-key constraint. Other names use INFORMATION_SCHEMA key
        /// usage filtered to primary-key constraints. Quotes in the name are doubled.
        /// </summary>
        public static string GetPrimaryKeyQuery(string sTableName)
        {
            if (sTableName.ToLower().Contains("vpay"))
            {
                return string.Format("select sc.name from syscolumns sc inner join sysobjects so on sc.id=so.id where so.name='{0}' and  colid=1", sTableName.Replace("'", "''"));
            }
            return string.Format(@"SELECT column_name name
				FROM INFORMATION_SCHEMA.KEY_COLUMN_USAGE
				WHERE OBJECTPROPERTY(OBJECT_ID(constraint_name), 'IsPrimaryKey') = 1
				AND table_name = '{0}'", sTableName.Replace("'", "''"));
        }

        /// <summary>
        /// Returns query text that reads the linking column between a detail table and its
        /// referenced table. Quotes are doubled and null becomes "".
        /// </summary>
        public static string GetForeignKeyQuery(string sFKTableName, string sPKTableName)
        {
            return string.Format("select ColumnName name from vPay_DetailTable where TableName='{0}' and RefTableName='{1}'", (sFKTableName ?? string.Empty).Replace("'", "''"), (sPKTableName ?? string.Empty).Replace("'", "''"));
        }

        /// <summary>
        /// Bits 1 to 7 of iMisc map to the seven flags in order, and bit 0 is not read. 6, binary
        /// 110, sets Hide and Mandatory.
        /// </summary>
        public static RDColumnMiscDS GetRDMiscProperty(int iMisc)
        {
            return new RDColumnMiscDS()
            {
                Hide = GetBit(iMisc, 1),
                Mandatory = GetBit(iMisc, 2),
                PrintUnder = GetBit(iMisc, 3),
                InsertCurrency = GetBit(iMisc, 4),
                ScrollText = GetBit(iMisc, 5),
                InsertComma = GetBit(iMisc, 6),
                DontShowTotal = GetBit(iMisc, 7)
            };
        }

        /// <summary>
        /// Extension that lists property differences between two objects of the same type. Every
        /// public property of NewObject is read. A non-generic property becomes a VarianceDS when
        /// its old and new values differ by Equals, or whenever there is no old object. A null new
        /// value is skipped, so clearing a property records nothing. Nested objects compare by
        /// Equals, not member by member. A NewObject whose text is empty gives an empty list.
        /// </summary>
        public static List<VarianceDS> ObjectCompare<T>(this T OldObject, T NewObject)
        {
            VarianceDS objVariance = new VarianceDS();
            List<VarianceDS> variances = new List<VarianceDS>();
            if (!string.IsNullOrEmpty(GetStringValue(NewObject)))
            {
                PropertyInfo[] properties = NewObject.GetType().GetProperties();
                int iCounter = 0;
                int iCounter1 = 0;
                foreach (PropertyInfo objProperty in properties)
                {
                    objVariance = new VarianceDS();
                    objVariance.sName = objProperty.Name;
                    if (OldObject != null)
                    {
                        objVariance.OldValue = objProperty.GetValue(OldObject);
                    }
                    {
                        objVariance.NewValue = objProperty.GetValue(NewObject);
                        if (objVariance.NewValue != null)
                        {
                            // Every generic-typed property is treated as a sequence. Items are
                            // paired by position and compared recursively, and iIndex records the
                            // 1-based position.
                            if (!objProperty.PropertyType.IsGenericType)
                            {
                                if (OldObject != null)
                                {
                                    if (!Equals(objVariance.OldValue, objVariance.NewValue))
                                    {
                                        variances.Add(objVariance);
                                    }
                                }
                                else
                                {
                                    variances.Add(objVariance);
                                }
                            }
                            else
                            {
                                iCounter = 0;
                                foreach (object objNewItem in (IEnumerable)objVariance.NewValue)
                                {
                                    iCounter1 = 0;
                                    // When the old sequence is shorter, the extra new items are
                                    // compared against null, so all their non-null properties are
                                    // reported.
                                    if (OldObject != null && objVariance.OldValue != null && ((IEnumerable)objVariance.OldValue).Cast<object>().Count() > iCounter)
                                    {
                                        foreach (object objOldItem in (IEnumerable)objVariance.OldValue)
                                        {
                                            if (iCounter1 == iCounter)
                                            {
                                                ObjectCompare<object>(objOldItem, objNewItem).ForEach(p =>
                                                {
                                                    p.iIndex = iCounter1 + 1;
                                                    variances.Add(p);
                                                });
                                            }
                                            iCounter1 = iCounter1 + 1;
                                        }
                                    }
                                    else
                                    {
                                        ObjectCompare<object>(null, objNewItem).ForEach(p =>
                                        {
                                            p.iIndex = iCounter + 1;
                                            variances.Add(p);
                                        });
                                    }
                                    iCounter = iCounter + 1;
                                }
                            }
                        }
                    }
                }
            }
            return variances;
        }

        /// <summary>
        /// Turns a stored field value into display text according to its data type. Types 3 and 4
        /// go through FPayDate.IntToString, type 5 through FPayTime.IntToString, and types 8 and 9
        /// look up the label in the field's sDefaultValue list. Other types, and empty values, come
        /// back as text.
        /// </summary>
        public static string GetFieldDataTypeFormat(int iDataType, object sFieldVal, int iFieldId)
        {
            string sRetVal = GetStringValue(sFieldVal);
            ICommonMethodsRepository SQLCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
            string sQuery = string.Empty;
            string sCacheKeys = string.Empty;
            if (string.IsNullOrEmpty(GetStringValue(sFieldVal)))
            {
                return GetStringValue(sFieldVal);
            }
            switch (iDataType)
            {
                case 3:
                case 4:
                    sRetVal = FPayDate.IntToString(GetLongValue(sFieldVal));
                    break;
                case 5:
                    sRetVal = FPayTime.IntToString(GetLongValue(sFieldVal));
                    break;
                case 8:
                case 9:
                    sQuery = string.Format("select sDefaultValue from vPay_Fields where iFieldId={0}", iFieldId);
                    List<RowValue> lstVals = SQLCommonMethodsRepository.GetSQLQueryRowsValueList(sQuery, ref sCacheKeys);
                    if (lstVals.Count > 0)
                    {
                        sRetVal = GetStringListValue(GetStringValue(lstVals[0]["sDefaultValue"]), GetStringValue(sFieldVal));
                    }
                    break;
                default:
                    sRetVal = GetStringValue(sFieldVal);
                    break;
            }
            return sRetVal;
        }

        /// <summary>
        /// Treats sDefaultValue as alternating id and label, with both '.' and ',' as separators,
        /// and returns the element after the first one equal to sFieldVal. "1,Male,2,Female" with
        /// "2" gives "Female", and "1.Yes,2.No" with "1" gives "Yes". A match on the last element
        /// throws IndexOutOfRangeException, and no match gives "".
        /// </summary>
        public static string GetStringListValue(string sDefaultValue, string sFieldVal)
        {
            string sRetVal = string.Empty;
            string[] sValues = sDefaultValue.Replace('.', ',').Split(',');
            for (int i = 0; i < sValues.Length; i++)
            {
                if (sValues[i] == GetStringValue(sFieldVal))
                {
                    sRetVal = sValues[i + 1];
                    break;
                }
            }
            return sRetVal;
        }

        /// <summary>
        /// Serialises source with an XmlSerializer for T into UTF-8 XML text, without the xsi and
        /// xsd namespace declarations. A null source throws ArgumentNullException.
        /// </summary>
        public static string GetGenericToXml<T>(T source)
        {
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            namespaces.Add("", "");
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            if (source == null)
            {
                throw new ArgumentNullException("source", "Object to serialize cannot be null");
            }
            string sXml = null;
            MemoryStream memoryStream = null;
            XmlWriter xmlWriter = null;
            try
            {
                XmlSerializer sourceSerializer = new XmlSerializer(source.GetType());
                memoryStream = new MemoryStream();
                xmlWriter = XmlWriter.Create(memoryStream, settings);
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                serializer.Serialize(xmlWriter, source, namespaces);
                memoryStream.Position = 0;
                using (StreamReader reader = new StreamReader(memoryStream))
                {
                    sXml = reader.ReadToEnd();
                }
            }
            finally
            {
                if (memoryStream != null)
                {
                    memoryStream.Dispose();
                }
            }
            return sXml;
        }

        /// <summary>
        /// Deserialises UTF-8 XML text into T. DTDs are prohibited and no resolver is set, so a
        /// document with a DOCTYPE throws XmlException. Null or empty text throws
        /// ArgumentException.
        /// </summary>
        public static T GetXmlToGeneric<T>(string xml)
        {
            XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            Encoding encoding = Encoding.UTF8;
            if (string.IsNullOrEmpty(xml))
            {
                throw new ArgumentException("XML cannot be null or empty", "xml");
            }
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (MemoryStream memoryStream = new MemoryStream(encoding.GetBytes(xml)))
            {
                using (XmlReader xmlReader = XmlReader.Create(memoryStream, settings))
                {
                    return (T)serializer.Deserialize(xmlReader);
                }
            }
        }

        /// <summary>
        /// Local time as 18 digits, from the year down to ten-thousandths of a second, with no
        /// separators, so values sort as text in time order.
        /// </summary>
        public static string GetTimeStamp
        {
            get
            {
                return DateTime.Now.ToString("yyyyMMddHHmmssffff");
            }
        }

        /// <summary>
        /// Concatenates the arrays in argument order into one new array; a null element throws.
        /// </summary>
        public static byte[] CombineByteArrays(params byte[][] arrays)
        {
            byte[] bytes = new byte[arrays.Sum(a => a.Length)];
            int offset = 0;
            foreach (byte[] array in arrays)
            {
                Buffer.BlockCopy(array, 0, bytes, offset, array.Length);
                offset += array.Length;
            }
            return bytes;
        }

        /// <summary>
        /// Extension that deep-copies through BinaryFormatter, so every type in the graph must be
        /// marked serializable; the copy is cast to T.
        /// </summary>
        public static T CopyObject<T>(this object objSource)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, objSource);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// Returns the zero-based character at iIndex as a string; null, empty or out-of-range
        /// input gives "".
        /// </summary>
        public static string GetNthChar(string sSource, int iIndex)
        {
            string sRetVal = string.Empty;
            if (!string.IsNullOrEmpty(sSource) && sSource.Length >= iIndex + 1)
            {
                sRetVal = sSource[iIndex].ToString();
            }
            return sRetVal;
        }

        /// <summary>
        /// Wraps each th and td content in a Data element typed as String, and inserts an &amp;nbsp
        /// placeholder for empty cells. It then returns the table matches found in the rewritten
        /// HTML. The patterns are lazy and span lines, so each cell ends at its first closing tag.
        /// Replacement works on text across the whole document, so the first match rewrites all
        /// identical cells.
        /// </summary>
        public static MatchCollection GetHtmlExcelFormat(string HTMLString)
        {
            string sTablePattern = "<table[^>]*>(.*?)(.*?)</table>";
            string sHeaderPattern = "<th[^>]*>(.*?)</th>";
            string sCellPattern = "<td[^>]*>(.*?)</td>";
            RegexOptions options = RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline;
            foreach (Match headerMatch in Regex.Matches(HTMLString, sHeaderPattern, options))
            {
                string sHeader = headerMatch.Value;
                string sValue = headerMatch.Groups[1].ToString();
                if (!string.IsNullOrEmpty(sValue))
                {
                    sHeader = sHeader.Replace(sValue, "<Data ss:Type=\"String\">" + sValue + "</Data>");
                }
                else if (sHeader.IndexOf("</th>") > -1)
                {
                    sHeader = sHeader.Insert(sHeader.IndexOf("</th>"), "<Data ss:Type=\"String\">&nbsp</Data>");
                }
                HTMLString = HTMLString.Replace(headerMatch.Value, sHeader);
            }
            foreach (Match cellMatch in Regex.Matches(HTMLString, sCellPattern, options))
            {
                string sCell = cellMatch.Value;
                string sValue = cellMatch.Groups[1].ToString();
                if (!string.IsNullOrEmpty(sValue))
                {
                    sCell = sCell.Replace(sValue, "<Data ss:Type=\"String\">" + sValue + "</Data>");
                }
                else if (sCell.IndexOf("</td>") > -1)
                {
                    sCell = sCell.Insert(sCell.IndexOf("</td>"), "<Data ss:Type=\"String\">&nbsp</Data>");
                }
                HTMLString = HTMLString.Replace(cellMatch.Value, sCell);
            }
            return Regex.Matches(HTMLString, sTablePattern, options);
        }

        /// <summary>
        /// Turns each table in the HTML into a DataTable in a DataSet. Column names come from th
        /// cells. Without them, the column count is taken from the td cells of the first row, and
        /// the DataTable gives default names to the blank column names. When headers exist, the
        /// first tr is skipped as the header row. A row with more td cells than columns throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static DataSet HTMLTableToDataSet(string HTMLString)
        {
            DataSet ds = new DataSet();
            DataTable dt = null;
            DataRow dr = null;
            string sTablePattern = "<table[^>]*>(.*?)(.*?)</table>";
            string sHeaderPattern = "<th[^>]*>(.*?)</th>";
            string sRowPattern = "<tr[^>]*>(.*?)</tr>";
            string sCellPattern = "<td[^>]*>(.*?)</td>";
            RegexOptions options = RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline;
            bool bHeadersExist = false;
            int iCurrentColumn = 0;
            int iCurrentRow = 0;
            foreach (Match tableMatch in Regex.Matches(HTMLString, sTablePattern, options))
            {
                iCurrentRow = 0;
                bHeadersExist = false;
                dt = new DataTable();
                // A table counts as having headers when any th cell matches, and then every th in
                // the table becomes a column, not only those in the first row.
                if (tableMatch.Value.Contains("<th>") || Regex.IsMatch(tableMatch.Value, sHeaderPattern, options))
                {
                    bHeadersExist = true;
                    foreach (Match headerMatch in Regex.Matches(tableMatch.Value, sHeaderPattern, options))
                    {
                        dt.Columns.Add(headerMatch.Groups[1].ToString());
                    }
                }
                else
                {
                    // A table with neither th cells nor any tr makes the [0] index throw
                    // ArgumentOutOfRangeException.
                    int iColumns = Regex.Matches(Regex.Matches(Regex.Matches(tableMatch.Value, sTablePattern, options)[0].ToString(), sRowPattern, options)[0].ToString(), sCellPattern, options).Count;
                    for (int i = 1; i <= iColumns; i++)
                    {
                        dt.Columns.Add("");
                    }
                }
                MatchCollection rowMatches = Regex.Matches(tableMatch.Value, sRowPattern, options);
                if (dt.Columns.Count > 0)
                {
                    foreach (Match rowMatch in rowMatches)
                    {
                        if (!(iCurrentRow == 0 & bHeadersExist))
                        {
                            dr = dt.NewRow();
                            iCurrentColumn = 0;
                            foreach (Match cellMatch in Regex.Matches(rowMatch.Value, sCellPattern, options))
                            {
                                dr[iCurrentColumn] = cellMatch.Groups[1].ToString();
                                iCurrentColumn++;
                            }
                            dt.Rows.Add(dr);
                        }
                        iCurrentRow++;
                    }
                }
                ds.Tables.Add(dt);
            }
            return ds;
        }

        /// <summary>
        /// Any error text from LoadCompanyList is discarded.
        /// </summary>
        public static List<Focus.Company.DataStructs.CompanyList> GetCompanyList()
        {
            OpenCompany objOpenCompany = new OpenCompany();
            string sError = string.Empty;
            return objOpenCompany.LoadCompanyList(ref sError, false).ToList();
        }

        /// <summary>
        /// Returns "" without a session; the next three properties use the same guard.
        /// </summary>
        public static string FileSystemAppPath
        {
            get
            {
                if (Helper.GetSessionDTO == null)
                {
                    return string.Empty;
                }
                return Helper.GetSessionDTO.globalPref.FileAppPath;
            }
        }

        public static string FileSystemDBPath
        {
            get
            {
                if (Helper.GetSessionDTO == null)
                {
                    return string.Empty;
                }
                return Helper.GetSessionDTO.globalPref.FileDBPath;
            }
        }

        public static string HostName
        {
            get
            {
                if (Helper.GetSessionDTO == null)
                {
                    return string.Empty;
                }
                return Helper.GetSessionDTO.globalPref.HostName;
            }
        }

        public static string FileDBConnectionString
        {
            get
            {
                if (Helper.GetSessionDTO != null)
                {
                    return Helper.GetSessionDTO.globalPref.FileDBConnectionString;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Removes every space character, so " a b  c " becomes "abc". Other whitespace survives
        /// unless it sits at the edge of a space-separated piece.
        /// </summary>
        public static string FTrim(object obj)
        {
            StringBuilder sbValue = new StringBuilder();
            string sValue = string.Empty;
            try
            {
                if (obj != null)
                {
                    sValue = obj.ToString();
                }
                foreach (string sPart in sValue.Split(' '))
                {
                    sbValue.Append(sPart.Trim());
                }
            }
            catch (Exception e)
            {
            }
            return sbValue.ToString();
        }

        /// <summary>
        /// Lower-case hex with no padding, so 255 gives "ff".
        /// </summary>
        public static string IntToHex(int iValue)
        {
            return iValue.ToString("X").ToLower();
        }

        /// <summary>
        /// Parses hex digits without a "0x" prefix, so "FF" gives 255; more than eight digits
        /// overflow.
        /// </summary>
        public static int HexToInt(string sHexValue)
        {
            return int.Parse(sHexValue, NumberStyles.HexNumber);
        }

        /// <summary>
        /// Builds an inline CSS string from a font description. Colours are written only when
        /// positive, and the first two hex digits are dropped, reading the int as alpha followed by
        /// RGB: 0x7F336699 gives "#336699". Each decoration flag writes its own
        /// text-decoration-line declaration, so when several are set, the last one written wins, in
        /// the order overline, line-through, underline.
        /// </summary>
        public static string GetRDColStyle(Focus.Common.DataStructs.FontClass fontClass)
        {
            if (fontClass == null)
            {
                return string.Empty;
            }
            StringBuilder sbStyle = new StringBuilder();
            if (fontClass.Background > 0)
            {
                sbStyle.Append("background-color:#" + IntToHex(fontClass.Background).Substring(2) + ";");
            }
            if (!string.IsNullOrEmpty(fontClass.FontFamily))
            {
                sbStyle.Append("font-family:" + fontClass.FontFamily + ";");
            }
            if (fontClass.FontSize > 0)
            {
                sbStyle.Append("font-size:" + fontClass.FontSize + "px;");
            }
            if (fontClass.FontStyle == 0)
            {
                sbStyle.Append("font-style:normal;");
            }
            if (fontClass.FontStyle == 1)
            {
                sbStyle.Append("font-style:italic;");
            }
            if (fontClass.FontWeight == 0)
            {
                sbStyle.Append("font-weight:normal;");
            }
            if (fontClass.FontWeight == 1)
            {
                sbStyle.Append("font-weight:bold;");
            }
            if (fontClass.Foreground > 0)
            {
                sbStyle.Append("color:#" + IntToHex(fontClass.Foreground).Substring(2) + ";");
            }
            if (fontClass.OverLine)
            {
                sbStyle.Append("text-decoration-line:overline;");
            }
            if (fontClass.StrikeThrough)
            {
                sbStyle.Append("text-decoration-line:line-through;");
            }
            if (fontClass.UnderLine)
            {
                sbStyle.Append("text-decoration-line:underline;");
            }
            return sbStyle.ToString();
        }

        /// <summary>
        /// Returns the names in the order Enum.GetNames gives them, sorted by underlying value.
        /// </summary>
        public static List<string> EnumToList(Type EnumType)
        {
            return Enum.GetNames(EnumType).ToList();
        }

        /// <summary>
        /// Case-insensitive; also accepts numeric text and comma-separated names.
        /// </summary>
        public static object ParseToEnum(string value, Type EnumType)
        {
            return Enum.Parse(EnumType, value, true);
        }

        /// <summary>
        /// Maps each enum name to its int value, so aliases that share a value each appear under
        /// their own name.
        /// </summary>
        public static Dictionary<string, int> GetEnumList(Type enumType)
        {
            Dictionary<string, int> lstEnum = new Dictionary<string, int>();
            foreach (string sName in EnumToList(enumType))
            {
                dynamic enumValue = ParseToEnum(sName, enumType);
                lstEnum.Add(sName, (int)enumValue);
            }
            return lstEnum;
        }

        /// <summary>
        /// True when the module is linked to an application with screen type 3, or to application
        /// 1.
        /// </summary>
        public static bool IsPreferences(int iScreenId)
        {
            bool bRet = false;
            string sQuery = string.Empty;
            string sCacheKeys = string.Empty;
            ICommonMethodsRepository SQLCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
            sQuery = string.Format(@"select app.iAppId
                                    from cPay_ModuleTypes mType
                                    inner join cPay_AppModules appMod on mType.iTypeId=appMod.iModuleId
                                    inner join cPay_Application app on app.iAppId=appMod.iAppId
                                    where (iScreenType=3 or app.iAppId=1) 
                                    and iModuleId={0}
                                    group by app.iAppId", iScreenId);
            if (SQLCommonMethodsRepository.GetSQLQueryRowsValueList(sQuery, ref sCacheKeys).Count > 0)
            {
                bRet = true;
            }
            return bRet;
        }

        /// <summary>
        /// Returns n copies of the character; a negative n throws ArgumentOutOfRangeException.
        /// </summary>
        public static string StringRepeat(char charToRepeat, int n)
        {
            return string.Concat(Enumerable.Repeat(charToRepeat, n));
        }

        /// <summary>
        /// Uses the session's role id with no null guard, and passes 0 as the final argument.
        /// </summary>
        public static int GetLayoutId(int iModuleId, int iLayoutType)
        {
            ILayoutService objLayoutService = Factory.GetObject<ILayoutService>("LayoutService");
            return objLayoutService.getLayoutId(FAppContext.sessionDTO.globalPref.iRoleId, iModuleId, iLayoutType, 0);
        }

        /// <summary>
        /// End minus start, negative when the end is earlier; the DateTime Kind is not reconciled.
        /// </summary>
        public static TimeSpan GetDateDiff(DateTime dtStartDate, DateTime dtEndDate)
        {
            return dtEndDate - dtStartDate;
        }

        /// <summary>
        /// Replaces the first iCount literal occurrences, so ("a-b-c", "-", "+", 1) gives "a+b-c",
        /// and -1 replaces all. NewValue is a regex replacement pattern, so "$" sequences in it are
        /// substituted.
        /// </summary>
        public static string ReplaceAt(string Source, string OldValue, string NewValue, int iCount)
        {
            Regex regex = new Regex(Regex.Escape(OldValue));
            return regex.Replace(Source, NewValue, iCount);
        }

        /// <summary>
        /// Passes straight through to the extra-fields repository.
        /// </summary>
        public static string GetDocumentNo(int iModuleId, int iFieldId = 0)
        {
            IExtraFieldsRepository objExtraFieldsRepository = Factory.GetObject<IExtraFieldsRepository>("ExtraFieldsRepository");
            return objExtraFieldsRepository.GetDocumentNo(iModuleId, iFieldId);
        }

        /// <summary>
        /// Parses with MailAddress and also requires the parsed address to equal the input, so
        /// forms that carry a display name return false.
        /// </summary>
        public static bool IsValidEmail(string email)
        {
            try
            {
                MailAddress mailAddress = new MailAddress(email);
                return mailAddress.Address == email;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// True as soon as any character falls in one of four code-point ranges taken from the
        /// Arabic Unicode blocks. Empty text gives false, and null throws.
        /// </summary>
        public static bool IsArabicString(string text)
        {
            foreach (char c in text.ToCharArray())
            {
                if (c >= 0x0600 && c <= 0x06FF)
                {
                    return true;
                }
                if (c >= 0x0750 && c <= 0x077F)
                {
                    return true;
                }
                if (c >= 0xFB50 && c <= 0xFC3F)
                {
                    return true;
                }
                if (c >= 0xFE70 && c <= 0xFEFC)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Splits a formula into operand names on punctuation and operator characters, so "x*2"
        /// gives x and 2. Spaces are not separators, so "a + b" gives "a " and " b" with the spaces
        /// kept.
        /// </summary>
        public static List<string> SplitSpcialChars(string sFormula)
        {
            string[] separators = new string[] { ",", ".", "/", "!", "@", "#", "$", "%", "^", "&", "*", "'", "\"", ";", "_", "(", ")", ":", "|", "[", "]", "+", "-", "<", ">", "=", "?" };
            return sFormula.Split(separators, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>
        /// This method will returns the words of one place value of an amount in indian currency.
        /// </summary>
        /// <param name="sValue"></param>
        /// <param name="emNumberWords"></param>
        /// <returns></returns>
        public static string GetNumberToWord(string sValue, NumberWords emNumberWords)
        {
            // Returns, in upper case, the words for one place of an amount as spelled by
            // Helper_NumberToWord.changeToWords. The text is first cut before "Only." and "Paise",
            // then sliced around the place keyword. The -1 drops the space before the keyword, and
            // offsets such as +6 after "Crore" skip the keyword and one space. A place that does
            // not appear gives "ZERO".
            string sFinalValue = string.Empty;
            string sNumToWord = Helper_NumberToWord.changeToWords(sValue);
            if (sNumToWord.IndexOf("Only.") != -1)
            {
                sNumToWord = sNumToWord.Substring(0, sNumToWord.IndexOf("Only.") - 1);
            }
            if (sNumToWord.IndexOf("Paise") != -1)
            {
                sNumToWord = sNumToWord.Substring(0, sNumToWord.IndexOf("Paise") - 1);
            }
            switch (emNumberWords)
            {
                case NumberWords.Crore:
                    if (sNumToWord.IndexOf("Crore") != -1)
                    {
                        sFinalValue = sNumToWord.Substring(0, sNumToWord.IndexOf("Crore") - 1);
                    }
                    else
                    {
                        sFinalValue = "zero";
                    }
                    break;
                case NumberWords.Lakh:
                    if (sNumToWord.IndexOf("Lakh") != -1)
                    {
                        if (sNumToWord.IndexOf("Crore") != -1)
                        {
                            sNumToWord = sNumToWord.Substring(sNumToWord.IndexOf("Crore") + 6);
                        }

                        sFinalValue = sNumToWord.Substring(0, sNumToWord.IndexOf("Lakh") - 1);
                    }
                    else
                    {
                        sFinalValue = "zero";
                    }
                    break;
                case NumberWords.Thousand:
                    if (sNumToWord.IndexOf("Thousand") != -1)
                    {
                        if (sNumToWord.IndexOf("Lakh") != -1)
                        {
                            sNumToWord = sNumToWord.Substring(sNumToWord.IndexOf("Lakh") + 5);
                        }
                        else if (sNumToWord.IndexOf("Crore") != -1)
                        {
                            sNumToWord = sNumToWord.Substring(sNumToWord.IndexOf("Crore") + 6);
                        }

                        sFinalValue = sNumToWord.Substring(0, sNumToWord.IndexOf("Thousand") - 1);
                    }
                    else
                    {
                        sFinalValue = "zero";
                    }
                    break;
                case NumberWords.Hundred:
                    if (sNumToWord.IndexOf("Hundred") != -1)
                    {
                        if (sNumToWord.IndexOf("Thousand") != -1)
                        {
                            sNumToWord = sNumToWord.Substring(sNumToWord.IndexOf("Thousand") + 9);
                        }
                        else if (sNumToWord.IndexOf("Lakh") != -1)
                        {
                            sNumToWord = sNumToWord.Substring(sNumToWord.IndexOf("Lakh") + 5);
                        }
                        else if (sNumToWord.IndexOf("Crore") != -1)
                        {
                            sNumToWord = sNumToWord.Substring(sNumToWord.IndexOf("Crore") + 6);
                        }

                        sFinalValue = sNumToWord.Substring(0, sNumToWord.IndexOf("Hundred") - 1);
                    }
                    else
                    {
                        sFinalValue = "zero";
                    }
                    break;
                // The Ten place is the text after "Hundred " and, when present, before " and ".
                case NumberWords.Ten:
                    if (sNumToWord.IndexOf(" and ") != -1)
                    {
                        sNumToWord = sNumToWord.Substring(sNumToWord.IndexOf("Hundred") + 8);
                        sFinalValue = sNumToWord.Substring(0, sNumToWord.IndexOf(" and "));
                    }
                    else if (sNumToWord.IndexOf("Hundred") != -1)
                    {
                        sNumToWord = sNumToWord.Substring(sNumToWord.IndexOf("Hundred") + 8);
                        sFinalValue = sNumToWord.Substring(0);
                    }
                    else
                    {
                        sFinalValue = "zero";
                    }
                    break;
                case NumberWords.Unit:
                    // The ones digit of the rupees.
                    int iUnit = GetIntValue(sValue.Split('.')[0].Substring(sValue.Split('.')[0].Length - 1));
                    // Unit is computed from the digits, not the spelled text: "1234.50" gives
                    // Ones[3], which becomes FOUR after upper-casing.
                    sFinalValue = iUnit == 0 ? "zero" : Ones[iUnit - 1];
                    break;
            }
            return sFinalValue.ToUpper();
        }

        /// <summary>
        /// Returns the initials of the space-separated words, upper-cased and each preceded by a
        /// space, so "human resources" gives " H R". With IsSingleChar only the first initial is
        /// returned, trimmed.
        /// </summary>
        public static string GetShortForm(string sValue, bool IsSingleChar = false)
        {
            string sFinalValue = string.Empty;
            string[] strValue = sValue.Split(' ');
            for (int i = 0; i < strValue.Length; i++)
            {
                if (!string.IsNullOrEmpty(strValue[i]))
                {
                    sFinalValue = sFinalValue + " " + strValue[i].Substring(0, 1);
                    if (IsSingleChar == true)
                    {
                        return sFinalValue.Trim().ToUpper();
                    }
                }
            }
            return sFinalValue.ToUpper();
        }

        /// <summary>
        /// Stops after iNoOfChars initials and trims, so ("Human Resource Management", 2) gives "H
        /// R"; 0 takes all initials and keeps the leading space. A call with only a string matches
        /// both GetShortForm overloads equally and does not compile, so the second argument has to
        /// be given.
        /// </summary>
        public static string GetShortForm(string sValue, int iNoOfChars = 0)
        {
            string sFinalValue = string.Empty;
            string[] strValue = sValue.Split(' ');
            int iCount = 0;
            for (int i = 0; i < strValue.Length; i++)
            {
                if (!string.IsNullOrEmpty(strValue[i]))
                {
                    iCount = iCount + 1;
                    sFinalValue = sFinalValue + " " + strValue[i].Substring(0, 1);
                    if (iNoOfChars > 0 && iNoOfChars == iCount)
                    {
                        return sFinalValue.Trim().ToUpper();
                    }
                }
            }
            return sFinalValue.ToUpper();
        }

        /// <summary>
        /// Returns the name for iKey, or "" when there is none. Cast&lt;int&gt; needs an int-based
        /// enum, and two names that share a value make ToDictionary throw ArgumentException.
        /// </summary>
        public static string GetEnumListItem<T>(int iKey)
        {
            Type enumType = typeof(T);

            if (!enumType.IsEnum)
            {
                throw new Exception("Type parameter should be of enum type");
            }

            var enumVals =
                Enum.GetValues(enumType)
                    .Cast<int>()
                    .ToDictionary(v => v, v => Enum.GetName(enumType, v))
                    .Where(p => p.Key == iKey)
                    .ToList();

            if (enumVals.Count > 0)
            {
                return enumVals[0].Value;
            }

            return string.Empty;
        }

        /// <summary>
        /// Value-to-name dictionary, with the same int-based and no-duplicate-value requirements as
        /// GetEnumListItem.
        /// </summary>
        public static Dictionary<int, string> GetEnumList<T>()
        {
            Type enumType = typeof(T);

            if (!enumType.IsEnum)
            {
                throw new Exception("Type parameter should be of enum type");
            }

            var enumVals =
                Enum.GetValues(enumType)
                    .Cast<int>()
                    .ToDictionary(v => v, v => Enum.GetName(enumType, v));

            return enumVals;
        }

        /// <summary>
        /// Reads a preference value from the company's own preference table, whose name gets a
        /// suffix from FConvert.GetSuffix for the current company id. A missing value gives 0.
        /// </summary>
        public static int GetBaseCurrency()
        {
            string sCacheKeys = string.Empty;
            string sQuery = string.Format("SELECT iValue FROM cCore_PreferenceVal{0} WHERE iCategory = {1} AND iFieldId = {2}", Focus.Common.DataStructs.FConvert.GetSuffix(GetCompanyID), (int)Focus.TranSettings.DataStructs.PreferenceCategories.Misc, 10);
            return GetIntValue(Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository").GetSqlSingleValueResult(sQuery, ref  sCacheKeys));
        }

        /// <summary>
        /// Reads the same company preference table as a bool; no value gives false.
        /// </summary>
        public static bool GetNumericSeparator()
        {
            string sCacheKeys = string.Empty;
            string sQuery = string.Format("SELECT iValue FROM cCore_PreferenceVal{0} WHERE iCategory = {1} AND iFieldId = {2}", Focus.Common.DataStructs.FConvert.GetSuffix(GetCompanyID), (int)Focus.TranSettings.DataStructs.PreferenceCategories.Misc, 12);
            return GetBoolValue(Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository").GetSqlSingleValueResult(sQuery, ref  sCacheKeys));
        }

        /// <summary>
        /// Case-insensitive membership test against a fixed list of table names; null throws.
        /// </summary>
        public static bool IsEmployeeTable(string sTableName)
        {
            string[] sEmployeeTables = (new string[] {"mPay_Employee",
            "mPay_EmployeeLanguage",
            "mPay_EmployeeTree",
            "mPay_EmployeeTreeFields",
            "mPay_EmployeeBank",
            "mPay_EmployeeTreeDetails",
            "mPay_EmployeeBankLanguage",
            "mPay_EmployeeBankTree",
            "mPay_EmployeeBankTreeFields",
            "mPay_EmployeeBankTreeDetails",
            "muPay_Employee_Leaves_Details",
            "muPay_Employee_Leaves",
            "muPay_Employee_PersonalInformation",
            "muPay_Employee_DependantDetail_Details",
            "muPay_Employee_EducationalQualifications_Details",
            "muPay_Employee_ContactDetails",
            "muPay_Employee_Earnings_Details",
            "muPay_Employee",
            "muPay_Employee_Earnings",
            "muPay_Employee_Deductions_Details",
            "muPay_Employee_Loans_Details"});
            if (sEmployeeTables.Where(p => p.ToLower() == sTableName.ToLower()).Count() > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads every company through GetRowValuesDirect with "Erp" as the second argument, and
        /// pairs each id and name with its three-character code.
        /// </summary>
        public static List<CompnayCodes> GetErpCompanyCodes()
        {
            List<CompnayCodes> lstCompanyCodes = new List<CompnayCodes>();
            string sSql = string.Empty;
            string sCacheKeys = string.Empty;
            sSql = "select iCompanyId,sCompanyName from mCore_Company";
            List<RowValue> lstobjrecordValue = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository").GetRowValuesDirect(sSql, "Erp", ref sCacheKeys);
            if (lstobjrecordValue.Count > 0)
            {
                lstobjrecordValue.ForEach(p =>
                    {
                        lstCompanyCodes.Add(new CompnayCodes()
                        {
                            Code = GetCompanyCodeById(Helper.GetIntValue(p["iCompanyId"])),
                            Id = Helper.GetIntValue(p["iCompanyId"]),
                            Name = Helper.GetStringValue(p["sCompanyName"])
                        });
                    });
            }
            return lstCompanyCodes;
        }

        /// <summary>
        /// True when the module has any option-search layout row flagged bSearchBy.
        /// </summary>
        public static bool IsOptionSearchLayoutDefined(int iModuleId)
        {
            bool bRet = false;
            ICommonMethodsRepository SQLCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
            string sCacheKeys = string.Empty;
            string sQuery = string.Format(@"select iFieldId from cPay_OptionSearchLayout where iModuleId={0} and bSearchBy=1", iModuleId);
            if (SQLCommonMethodsRepository.GetSQLQueryRowsValueList(sQuery, ref sCacheKeys).Count > 0)
            {
                bRet = true;
            }
            return bRet;
        }

        /// <summary>
        /// Returns "display|transId", or "|transId" when nothing is found. The stored layout query
        /// is a format string with {0} standing for the transaction id, so any other braces in it
        /// make string.Format throw. The display text is the first row's second column.
        /// </summary>
        public static string GetOptSearchData(int iModuleId, int iTransId)
        {
            string sRetVal = "|" + iTransId.ToString();
            ICommonMethodsRepository SQLCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
            string sCacheKeys = string.Empty;
            string sQuery = string.Format(@"select sQuery from cPay_OptionSearchLayout ol inner join cPay_Layout lt on ol.iLayoutId=lt.iLayoutId
            where ol.iModuleId={0} and bSearchBy=1", iModuleId);
            List<RowValue> lstQuery = SQLCommonMethodsRepository.GetSQLQueryRowsValueList(sQuery, ref sCacheKeys);
            if (lstQuery.Count > 0)
            {
                sQuery = GetStringValue(lstQuery[0]["sQuery"]);
                sQuery = string.Format(sQuery, iTransId);
                List<RowValue> lstVals = SQLCommonMethodsRepository.GetSQLQueryRowsValueList(sQuery, ref sCacheKeys);
                if (lstVals.Count > 0)
                {
                    sRetVal = GetStringValue(lstVals[0][lstVals[0].Keys[1]]) + "|" + iTransId.ToString();
                }
            }
            return sRetVal;
        }

        /// <summary>
        /// Splits on whitespace, trims the punctuation characters found in the sentence, then
        /// matches whole words ignoring case. "Hello, world." contains "world" but not "wor".
        /// </summary>
        public static bool ContainsFullWord(string sentence, string chkWord)
        {
            char[] punctuation = sentence.Where(Char.IsPunctuation).Distinct().ToArray();
            return sentence.Split()
              .Select(x => x.Trim(punctuation))
              .Contains(chkWord, StringComparer.OrdinalIgnoreCase);

        }

        /// <summary>
        /// Maps four menu names to module names and passes any other name through; the result is
        /// upper-cased either way.
        /// </summary>
        public static string GetModuleName_FromNewModuleName(string sParentMenu)
        {
            string sModule = string.Empty;
            switch (sParentMenu.ToLower())
            {
                case "employeeinformation":
                    sModule = Modules.EMPLOYEE.ToString();
                    break;
                case "recruitmentonboarding":
                    sModule = Modules.RECRUITMENT.ToString();
                    break;
                case "learningdevelopment":
                    sModule = Modules.TRAINING.ToString();
                    break;
                case "performancemanagement":
                    sModule = Modules.APPRAISAL.ToString();
                    break;
                default:
                    sModule = sParentMenu;
                    break;
            }
            return sModule.ToUpper();
        }

        /// <summary>
        /// Each case parses a Modules member's own name back into that member, so the result equals
        /// that member's int value. Unknown names give 0.
        /// </summary>
        public static int GetAppId_FromParentModuleName(string sParentMenu)
        {
            int iAppId = 0;
            switch (sParentMenu.ToLower())
            {
                case "mnuorganization":
                    iAppId = (int)(Modules)Enum.Parse(typeof(Modules), Modules.ORGANIZATION.ToString(), true);
                    break;
                case "mnurecruitment":
                    iAppId = (int)(Modules)Enum.Parse(typeof(Modules), Modules.RECRUITMENT.ToString(), true);
                    break;
                case "mnuemployee":
                    iAppId = (int)(Modules)Enum.Parse(typeof(Modules), Modules.EMPLOYEE.ToString(), true);
                    break;
                case "mnuleaves":
                    iAppId = (int)(Modules)Enum.Parse(typeof(Modules), Modules.LEAVES.ToString(), true);
                    break;
                case "mnuloans":
                    iAppId = (int)(Modules)Enum.Parse(typeof(Modules), Modules.LOANS.ToString(), true);
                    break;
                case "mnushiftsattendance":
                    iAppId = (int)(Modules)Enum.Parse(typeof(Modules), Modules.SHIFTSATTENDANCE.ToString(), true);
                    break;
                case "mnupayroll":
                    iAppId = (int)(Modules)Enum.Parse(typeof(Modules), Modules.PAYROLL.ToString(), true);
                    break;
                case "mnutraining":
                    iAppId = (int)(Modules)Enum.Parse(typeof(Modules), Modules.TRAINING.ToString(), true);
                    break;
                case "mnumovementsallocations":
                    iAppId = (int)(Modules)Enum.Parse(typeof(Modules), Modules.MOVEMENTSALLOCATIONS.ToString(), true);
                    break;
                case "mnuappraisal":
                    iAppId = (int)(Modules)Enum.Parse(typeof(Modules), Modules.APPRAISAL.ToString(), true);
                    break;
                case "mnuseparation":
                    iAppId = (int)(Modules)Enum.Parse(typeof(Modules), Modules.SEPARATION.ToString(), true);
                    break;
                case "mnuhrforms":
                    iAppId = (int)(Modules)Enum.Parse(typeof(Modules), Modules.HRFORMS.ToString(), true);
                    break;
                case "mnustatutoryforms":
                    iAppId = (int)(Modules)Enum.Parse(typeof(Modules), Modules.STATUTORYFORMS.ToString(), true);
                    break;
                default:
                    iAppId = 0;
                    break;
            }
            return iAppId;
        }

        /// <summary>
        /// Copies the session's action array into a new list, so changes to the list do not touch
        /// the session. A non-null value of another type throws InvalidCastException, and a missing
        /// session throws NullReferenceException.
        /// </summary>
        public static List<DetailedMenuPermission> GetMenus()
        {
            if (GetSessionDTO.Actions != null)
            {
                return new List<DetailedMenuPermission>((DetailedMenuPermission[])GetSessionDTO.Actions);
            }
            Logger.Info("menu actions not loading");
            return new List<DetailedMenuPermission>();
        }

        /// <summary>
        /// Builds a new dictionary on each call, so callers can change it freely.
        /// </summary>
        public static Dictionary<int, PayScreens> GetEssScreenIdwithMenuId()
        {
            return new Dictionary<int, PayScreens> { 
            {9121,PayScreens.LEAVE_APPLICATION },
            {9157,PayScreens.LEAVE_RETURN},
            {9158,PayScreens.LEAVE_ENCASH},
            {9122,PayScreens.LOANS_APPLICATION},
            {9132,PayScreens.DAILYBREAKS},
            {9164,PayScreens.DAILYPAYROLL},
            {9165,PayScreens.OTForm},
            {9170,PayScreens.AIRTICKETCLAIM},
         };
        }

        /// <summary>
        /// Adds the property or overwrites an existing one, through ExpandoObject's IDictionary
        /// view.
        /// </summary>
        public static void AddDynamicProperty(System.Dynamic.ExpandoObject expando, string propertyName, object propertyValue)
        {
            // ExpandoObject supports IDictionary so we can extend it like this
            var expandoDict = expando as IDictionary<string, object>;
            if (expandoDict.ContainsKey(propertyName))
                expandoDict[propertyName] = propertyValue;
            else
                expandoDict.Add(propertyName, propertyValue);
        }

        /// <summary>
        /// Finds the foreign key from TableName to MainTableName in the SQL Server catalog views,
        /// joined with the language-0 field definition of the child column, and returns the first
        /// row or null. Quotes in both names are doubled.
        /// </summary>
        public static RowValue GetReferenceKey(string TableName, string MainTableName)
        {
            string sql = string.Empty;
            string sCacheKeys = string.Empty;
            ICommonMethodsRepository SQLCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
            sql = string.Format(@"SELECT 
            OBJECT_NAME(f.parent_object_id) AS ChildTable
            ,COL_NAME(fc.parent_object_id, fc.parent_column_id) AS ChildColumn
            ,COL_NAME(fc.referenced_object_id, fc.referenced_column_id) AS MailColumn
            ,OBJECT_NAME (f.referenced_object_id) AS MainTable
            ,fld.iFieldId As ChildFieldId
            FROM sys.foreign_keys f
            INNER JOIN sys.foreign_key_columns fc ON f.object_id = fc.constraint_object_id 
            inner join vPay_Fields fld on fld.sTableName=OBJECT_NAME(f.parent_object_id) and fld.iLanguageId=0 and
            COL_NAME(fc.parent_object_id, fc.parent_column_id)=fld.sFieldName
            WHERE f.parent_object_id = OBJECT_ID('{0}')
            and OBJECT_NAME (f.referenced_object_id) in('{1}')", (TableName ?? string.Empty).Replace("'", "''"), (MainTableName ?? string.Empty).Replace("'", "''"));
            List<RowValue> lstVals = SQLCommonMethodsRepository.GetSQLQueryRowsValueList(sql, ref sCacheKeys);
            if (lstVals.Count > 0)
            {
                return lstVals.First();
            }
            return null;
        }

        /// <summary>
        /// Same lookup, matched by the type ids of the child and main tables' field definitions;
        /// DISTINCT removes repeats caused by the extra joins.
        /// </summary>
        public static RowValue GetReferenceKeyByTypeId(int iChildTypeId, int iMainTableTypeId)
        {
            string sql = string.Empty;
            string sCacheKeys = string.Empty;
            ICommonMethodsRepository SQLCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
            sql = string.Format(@"SELECT distinct
            OBJECT_NAME(f.parent_object_id) AS ChildTable
            ,COL_NAME(fc.parent_object_id, fc.parent_column_id) AS ChildColumn
            ,COL_NAME(fc.referenced_object_id, fc.referenced_column_id) AS MailColumn
            ,OBJECT_NAME (f.referenced_object_id) AS MainTable
            ,fld.iFieldId As ChildFieldId
            FROM sys.foreign_keys f
            INNER JOIN sys.foreign_key_columns fc ON f.object_id = fc.constraint_object_id 
            inner join vPay_Fields fld on fld.sTableName=OBJECT_NAME(f.parent_object_id) and fld.iLanguageId=0 and
            COL_NAME(fc.parent_object_id, fc.parent_column_id)=fld.sFieldName
            inner join vPay_Fields fldParent on fldParent.iLanguageId=0 and OBJECT_ID(fldParent.sTableName)=f.parent_object_id
            inner join vPay_Fields fldChild on fldChild.iLanguageId=0 and fldChild.sTableName=OBJECT_NAME (f.referenced_object_id)
            WHERE fldParent.iTypeId={0} and   fldChild.iTypeId={1}", iChildTypeId, iMainTableTypeId);
            List<RowValue> lstVals = SQLCommonMethodsRepository.GetSQLQueryRowsValueList(sql, ref sCacheKeys);
            if (lstVals.Count > 0)
            {
                return lstVals.First();
            }
            return null;
        }

        /// <summary>
        /// Copies every column by name; DBNull values are copied as they are.
        /// </summary>
        public static RowValue GetDataRowToRowValue(DataRow objDataRow)
        {
            RowValue objRowValue = new RowValue();
            foreach (DataColumn objColumn in objDataRow.Table.Columns)
            {
                objRowValue[objColumn.ColumnName] = objDataRow[objColumn];
            }
            return objRowValue;
        }

        /// <summary>
        /// Writes each key into the column of the same name, so a key with no matching column
        /// throws. Returns the same row it was given.
        /// </summary>
        public static DataRow GetRowValueToDataRow(RowValue objRowValue, ref DataRow objDataRow)
        {
            foreach (var sColumnName in objRowValue.Keys)
            {
                objDataRow[Helper.GetStringValue(sColumnName)] = objRowValue[Helper.GetStringValue(sColumnName)];
            }
            return objDataRow;
        }

        /// <summary>
        /// Finds, inside a screen's model object, the member that holds the data for SourceName.
        /// Any prefix up to the first '_' is dropped, and the screen's model type is searched for a
        /// "&lt;name&gt;ViewList" property to learn the expected type. The first property of
        /// SourceObject with that type is then returned, and if nothing matches the result is a
        /// bare new object.
        /// </summary>
        public static object getSourceObject(string SourceName, object SourceObject, int iScreenId, bool isDynamic = false)
        {
            object objRets = new object();
            string sObjectName = string.Empty;
            if (!string.IsNullOrEmpty(SourceName) && SourceObject != null)
            {
                string sActualObjectType = SourceObject.GetType().Name;
                if (SourceName.ToLower().Contains("_"))
                {
                    sObjectName = SourceName;
                    sObjectName = sObjectName.Substring(sObjectName.IndexOf("_") + 1);
                }
                else
                {
                    sObjectName = SourceName;
                }
                string sSourceTypeName = string.Empty;
                Type sourceType = null;
                var objproperties = ((RenderBase)LayoutExtensions.GetScreenSpringObject((PayScreens)iScreenId)).modelType.GetProperties().Where(p => p.Name.ToLower() == (sObjectName + "ViewList").ToLower());
                if (objproperties.Any())
                {
                    sourceType = objproperties.First().PropertyType;
                    sSourceTypeName = sourceType.AssemblyQualifiedName;
                }
                // With isDynamic set and no ViewList property found, the type of the first
                // extra-field entry whose table name matches is used instead.
                if (sourceType == null && isDynamic)
                {
                    List<BodyExtraFieldsDS> lstobjProp = ((FormBase)SourceObject).lstBodyExtraFieldsDS.Where(p => p.sTableName.ToLower() == SourceName.ToLower()).ToList();
                    if (lstobjProp.Count > 0)
                    {
                        sourceType = lstobjProp[0].GetType();
                        SourceName = sourceType.Name;
                    }
                }
                Type CurrentObjecttype = null;
                Type CurrentObjecttype1 = null;
                if (sourceType != null)
                {
                    CurrentObjecttype = sourceType;
                    CurrentObjecttype1 = sourceType;
                }
                if (SourceObject.GetType() == sourceType)
                {
                    objRets = SourceObject;
                }
                else
                {
                    foreach (var objProperty in SourceObject.GetType().GetProperties().ToList())
                    {
                        if (SourceName.ToLower().Contains("_"))
                        {
                            sObjectName = SourceName;
                            sObjectName = sObjectName.Substring(sObjectName.IndexOf("_") + 1);
                        }
                        else
                        {
                            sObjectName = SourceName;
                        }
                        string sName = objProperty.Name;

                        if (objProperty.PropertyType == CurrentObjecttype || objProperty.PropertyType == CurrentObjecttype1 || objProperty.PropertyType == sourceType)
                        {
                            objRets = objProperty.GetValue(SourceObject);
                            // An empty list is replaced by a new list holding one new element. The
                            // element is created through Activator.CreateInstance from the
                            // assembly and type names cut from the generic argument in the type's
                            // assembly-qualified name.
                            if (objProperty.PropertyType.IsGenericType && objRets != null && (((System.Collections.IList)objRets).Count) <= 0)
                            {
                                string sAssemblyName = sSourceTypeName.Substring(sSourceTypeName.IndexOf("[[") + 2);
                                sAssemblyName = sAssemblyName.Substring(0, sAssemblyName.IndexOf("]]") - 2);
                                string[] assemblyParts = sAssemblyName.Split(',');
                                if (assemblyParts.Length == 0)
                                {
                                    break;
                                }
                                var newInstance = Activator.CreateInstance(assemblyParts[1], assemblyParts[0]);
                                System.Collections.IList list = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(newInstance.Unwrap().GetType()));
                                list.Add(newInstance.Unwrap());
                                objRets = list;
                            }
                            break;
                        }
                    }
                }
            }
            return objRets;
        }

        /// <summary>
        /// Comma-joined int values of six OTAction members, in a fixed order.
        /// </summary>
        public static string csvEmployeeNotIn
        {
            get
            {
                var strs = GetStringValue((int)OTAction.New) + ","
                 + GetStringValue((int)OTAction.Approved) + ","
                 + GetStringValue((int)OTAction.Rejected) + ","
                 + GetStringValue((int)OTAction.Cancelled) + ","
                 + GetStringValue((int)OTAction.Escalated) + ","
                 + GetStringValue((int)OTAction.Pending);
                return strs;
            }
        }
        #endregion

        public static int iLastTransId
        {
            get { return Factory.iLastTransId; }
            set { Factory.iLastTransId = value; }
        }

        #region Get Data From The Web Services
        /// <summary>
        /// Calls another action of the application over HTTP GET and returns the response body as
        /// text. The base URL comes from the given company's cPay_Settings, with one trailing slash
        /// removed, and area and query text are added when given. The call blocks on .Result. A
        /// non-success status, a missing URL or any failure gives null, and errors are logged.
        /// </summary>
        public static object ExecuteWebrequest(string sCompCode, string sController, string sAction, string sArea = null, string sPrams = null)
        {
            string sApplicationUrl = string.Empty;
            ICommonMethodsRepository objcore = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
            string sCacheKeys = string.Empty;
            string sSql = "select sApplicationUrl from cPay_Settings";
            List<RowValue> lstobjrecordValue = objcore.GetRowValuesDirect(sSql, sCompCode, ref sCacheKeys);
            if (lstobjrecordValue.Count > 0)
            {
                sApplicationUrl = Helper.GetStringValue(lstobjrecordValue[0]["sApplicationUrl"]);
                if (sApplicationUrl.Substring((sApplicationUrl.Length - 1), 1) == @"/")
                {
                    sApplicationUrl = sApplicationUrl.Substring(0, (sApplicationUrl.Length - 1));
                }
            }
            AppPageRender objPayPage = new AppPageRender();
            HttpClient httpClient = new HttpClient();
            HttpRequestMessage message = new HttpRequestMessage();
            if (!string.IsNullOrEmpty(sApplicationUrl))
            {
                if (!string.IsNullOrEmpty(sArea) && !string.IsNullOrEmpty(sPrams))
                {
                    message.RequestUri = new Uri(sApplicationUrl + "/" + sArea + "/" + sController + "/" + sAction + "?" + sPrams);

                }
                else if (!string.IsNullOrEmpty(sArea))
                {
                    message.RequestUri = new Uri(sApplicationUrl + "/" + sArea + "/" + sController + "/" + sAction);

                }
                else if (!string.IsNullOrEmpty(sPrams) && string.IsNullOrEmpty(sArea))
                {
                    message.RequestUri = new Uri(sApplicationUrl + "/" + sController + "/" + sAction + "?" + sPrams);

                }
                else if (string.IsNullOrEmpty(sPrams) && string.IsNullOrEmpty(sArea))
                {
                    message.RequestUri = new Uri(sApplicationUrl + "/" + sController + "/" + sAction);

                }

                message.Method = HttpMethod.Get;
                try
                {

                    var taskHttp = httpClient.SendAsync(message);
                    // Reading Result waits for the response; a faulted request throws there and
                    // lands in the catch below.
                    if (taskHttp != null && taskHttp.Result != null)
                    {
                        var restMessage = taskHttp.Result;
                        if (restMessage.IsSuccessStatusCode)
                            return restMessage.Content.ReadAsStringAsync().Result;
                        else
                        {
                            Logger.Error("Error ");
                            Logger.Error(message);

                        }
                        return null;
                    }
                    else
                    {


                        return null;
                    }


                }
                catch (Exception e)
                {
                    Logger.Error("Workflow ");
                    Logger.Error(e.Message);
                }
                return null;
            }

            else { return null; }
        }

        /// <summary>
        /// Builds Quartz scheduler properties for an ADO job store. The scheduler name, id and
        /// data-source name include the company code from the session, so each company gets its own
        /// scheduler and data source. Five threads, a 60000 ms misfire threshold, the QRTZ_ table
        /// prefix and no clustering are fixed. The delegate and provider switch on the PostgreSQL
        /// flag.
        /// </summary>
        public static NameValueCollection GetQuartzADOProperties()
        {
            System.Collections.Specialized.NameValueCollection objNameValueCollection = new System.Collections.Specialized.NameValueCollection();
            ICommonMethodsRepository objcore = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
            objNameValueCollection.Add("quartz.scheduler.instanceName", "HCM_JobScheduler_" + Helper.GetCompanyCode);
            objNameValueCollection.Add("quartz.scheduler.instanceId", "HCM_JobScheduler_" + Helper.GetCompanyCode);
            objNameValueCollection.Add("quartz.threadPool.type", "Quartz.Simpl.SimpleThreadPool, Quartz");
            objNameValueCollection.Add("quartz.threadPool.threadCount", "5");
            objNameValueCollection.Add("quartz.jobStore.misfireThreshold", "60000");
            objNameValueCollection.Add("quartz.jobStore.type", "Quartz.Impl.AdoJobStore.JobStoreTX, Quartz");
            objNameValueCollection.Add("quartz.jobStore.useProperties", "false");
            objNameValueCollection.Add("quartz.jobStore.dataSource", "focusds_" + Helper.GetCompanyCode);
            objNameValueCollection.Add("quartz.jobStore.tablePrefix", "QRTZ_");
            objNameValueCollection.Add("quartz.jobStore.clustered", "false");
            objNameValueCollection.Add("quartz.dataSource.focusds_" + Helper.GetCompanyCode + ".connectionString", objcore.GetDBConnectionString());
            objNameValueCollection.Add("quartz.jobStore.driverDelegateType", Focus.DatabaseFactory.PostgreSQL.bUsePostgreSql ? "Quartz.Impl.AdoJobStore.PostgreSQLDelegate, Quartz" : "Quartz.Impl.AdoJobStore.SqlServerDelegate, Quartz");
            objNameValueCollection.Add("quartz.serializer.type", "binary");
            objNameValueCollection.Add("quartz.dataSource.focusds_" + Helper.GetCompanyCode + ".provider", Focus.DatabaseFactory.PostgreSQL.bUsePostgreSql ? "Npgsql" : "SqlServer");


            return objNameValueCollection;
        }
        #endregion
        /// <summary>
        /// Evaluates a formula with FFormula under the current calendar type and returns the result
        /// as text. Errors are logged together with the formula and rethrown.
        /// </summary>
        public static string F8_FormulaEval(string sFormula)
        {
            string sReturnMessage = string.Empty;
            string sErrorFormula = string.Empty;
            object resStr = new object();
            try
            {
                Focus.Common.DataStructs.FFormula objHCMFFormula = new Focus.Common.DataStructs.FFormula((Focus.Common.DataStructs.CalendarType)GetCalendarType());
                resStr = objHCMFFormula.Result(sFormula, false);
            }
            catch (Exception ex)
            {
                Logger.Info(sFormula);
                Logger.Error(ex);
                throw;
            }
            return GetStringValue(resStr);
        }

        /// <summary>
        /// Substitutes field values into a formula and optionally evaluates it. An empty formula
        /// returns true with "". Operand names are split out and the module's extra-field query for
        /// the transaction is run. Each name equal to a column of the first row is replaced by that
        /// value's text. With IsEvalute false, the substituted text is returned unevaluated. When
        /// the extra-field query is empty, the result is false and sResult is left unchanged,
        /// because oRet stays a plain object whose text is not "true".
        /// </summary>
        public static bool FormulaEvalution(int iModuleType, int iTransId, string sFormula, ref string sResult, bool IsEvalute = true)
        {

            if (string.IsNullOrEmpty(sFormula))
            {
                sResult = string.Empty;
                return true;
            }
            object oRet = new object(); 
            var sReturnMessage = string.Empty;
            string sData = string.Empty;
            List<string> lstNames = SplitSpcialChars(sFormula);
            string sFields = string.Join(",", lstNames.Select(p => "'" + p + "'").ToArray());
            ICommonMethodsRepository objrepos = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
            ILayoutRepository objILayoutRepository = Factory.GetObject<ILayoutRepository>("LayoutRepository");
            var lstParams = new List<ValueNamePair> { new ValueNamePair() { Name = "csvFields", Value = sFields } };
            EmailDataDS extenQuery = objILayoutRepository.GetExtraFieldQuery(iModuleType, false, iTransId, ref sData);
            if (!string.IsNullOrEmpty(extenQuery.sqlQuery))
            {
                List<RowValue> objValues = objrepos.GetSQLQueryRowsValueList(extenQuery.sqlQuery, ref sData);
                if (objValues.Count > 0 && lstNames.Count > 0)
                {
                    foreach (string sName in lstNames)
                    {
                        foreach (var s1 in objValues[0].Keys)
                        {
                            if (GetStringValue(s1) == GetStringValue(sName))
                            {
                                if (IsNumeric(objValues[0][sName]))
                                {
                                    // Replacement is by plain substring, so a name that appears
                                    // inside another name is replaced there too.
                                    sFormula = sFormula.Replace(sName, GetStringValue(objValues[0][sName]));
                                }
                                else
                                {
                                    sFormula = sFormula.Replace(sName, GetStringValue(objValues[0][sName]));
                                }
                            }
                        }
                    }
                }
                try
                {
                    if (IsEvalute == true)
                    {
                        sResult = Helper.F8_FormulaEval(sFormula);
                    }
                    else
                    {
                        sResult = sFormula;
                    }
                    oRet = true;
                }
                catch (Exception ex)
                {
                    oRet = false;
                    sResult = string.Empty;
                }
            }
            return GetBoolValue(oRet);
        }

        /// <summary>
        /// This method will returns the key pair value from list. If not it will returns string.empty
        /// </summary>
        /// <param name="lstKeyValuePair"></param>
        /// <param name="sKey"></param>
        /// <returns></returns>
        public static object GetValueFromKeyValuePairList(List<KeyValuePair<string, object>> lstKeyValuePair, string sKey)
        {
            // Exact, case-sensitive key match. The first match's value is returned as text, with
            // null becoming "".
            string sValue = string.Empty;
            List<KeyValuePair<string, object>> lstRet = lstKeyValuePair.Where(p => p.Key == sKey).ToList();
            if (lstRet.Count > 0)
            {
                sValue = GetStringValue(lstRet[0].Value);
            }
            return sValue;
        }

        public delegate void WorkflowPredefinedActionCallBack(Dictionary<string, object> dictParams = null);

        /// <summary>
        /// Maps each predefined workflow action to a callback bound to a service or model instance
        /// resolved from Factory during this call.
        /// </summary>
        public static Dictionary<WorkflowOnpredefinedaction, WorkflowPredefinedActionCallBack> Workflow_PredefinedAction()
        {
            Dictionary<WorkflowOnpredefinedaction, WorkflowPredefinedActionCallBack> dictcallback = new Dictionary<WorkflowOnpredefinedaction, WorkflowPredefinedActionCallBack>();
            IAlertsService objservive = Factory.GetObject<IAlertsService>("AlertsService");
            ObdeLix.UI.Models.IImportModel objIBackupModel = Factory.GetObject<ObdeLix.UI.Models.IImportModel>("ImportModel");
            IBackupModel objModel = Factory.GetObject<IBackupModel>("BackupModel");
            IAuthorizationApprovalsService objIAuthorizationApprovalsService = Factory.GetObject<IAuthorizationApprovalsService>("AuthorizationApprovalsService");
            dictcallback.Add(WorkflowOnpredefinedaction.Notification, objservive.NotificationAlerts);
            dictcallback.Add(WorkflowOnpredefinedaction.SwipecardImport, objIBackupModel.SynchSwipeData);
            dictcallback.Add(WorkflowOnpredefinedaction.AutoBackup, objModel.CompanyBackup_WorkFlow);
            dictcallback.Add(WorkflowOnpredefinedaction.Escalations, objIAuthorizationApprovalsService.Workflow_InitAutoEscalations);
            return dictcallback;
        }

        /// <summary>
        /// Reads a fixed preference entry from the "_0" preference table, whereas GetBaseCurrency
        /// picks its table by company; null gives 0.
        /// </summary>
        public static int FA_getFATag
        {
            get
            {
                string sQuery = string.Empty;
                string sCacheKeys = string.Empty;
                ICommonMethodsRepository SQLCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
                object obj = SQLCommonMethodsRepository.GetSqlSingleValueResult("select iValue from cCore_PreferenceVal_0 where iCategory = 0 and iFieldId = 0", ref sCacheKeys);
                if (obj != null)
                {
                    return GetIntValue(obj);
                }
                return 0;
            }
        }

        /// <summary>
        /// Same read for the neighbouring field id.
        /// </summary>
        public static int FA_getInvTag
        {
            get
            {
                string sQuery = string.Empty;
                string sCacheKeys = string.Empty;
                ICommonMethodsRepository SQLCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
                object obj = SQLCommonMethodsRepository.GetSqlSingleValueResult("select iValue from cCore_PreferenceVal_0 where iCategory = 0 and iFieldId = 1", ref sCacheKeys);
                if (obj != null)
                {
                    return GetIntValue(obj);
                }
                return 0;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using Focus.DatabaseFactory;

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// Shared conversions: company codes, number tests, rounding, fixed decimals, weekday masks
    /// and log files.
    /// </summary>
    public static class FConvert
    {
        /// <summary>
        /// Appends one line to the named file in the user's temp folder.
        /// </summary>
        public static void LogFile(string strFileName, string strText)
        {
            File.AppendAllText(Path.Combine(Path.GetTempPath(), strFileName), strText + Environment.NewLine);
        }

        /// <summary>
        /// The company's code as its database name carries it.
        /// </summary>
        public static string CompanyCodeFromId(int iCompId)
        {
            return DatabaseWrapper.GetCompanyCode(iCompId);
        }

        public static bool IsNumeric(string strValue)
        {
            double dValue;
            return double.TryParse(strValue, out dValue);
        }

        public static double RoundOff(double dValue, int iPlaces, RoundingType objType)
        {
            return RoundOff(dValue, 1 / Math.Pow(10, iPlaces), objType);
        }

        /// <summary>
        /// Rounds to a multiple of dRoundOffTo: Nearest (halves away from zero), Down or Up; None,
        /// or a step of 0, leaves the value as it is.
        /// </summary>
        public static double RoundOff(double dValue, double dRoundOffTo, RoundingType objType)
        {
            if (dRoundOffTo == 0)
                return dValue;
            decimal dSteps = (decimal)dValue / (decimal)dRoundOffTo;
            switch (objType)
            {
                case RoundingType.Nearest:
                    dSteps = Math.Round(dSteps, MidpointRounding.AwayFromZero);
                    break;
                case RoundingType.Down:
                    dSteps = Math.Floor(dSteps);
                    break;
                case RoundingType.Up:
                    dSteps = Math.Ceiling(dSteps);
                    break;
                default:
                    return dValue;
            }
            return (double)(dSteps * (decimal)dRoundOffTo);
        }

        /// <summary>
        /// The value with exactly iDecimals decimals and no group separators, e.g. 125.5 with 2
        /// gives "125.50".
        /// </summary>
        public static string AddDecimalInColumn(int iDecimals, double dValue)
        {
            return dValue.ToString("F" + iDecimals);
        }

        public static string AddDecimalInColumn(int iDecimals, decimal dValue)
        {
            return dValue.ToString("F" + iDecimals);
        }

        /// <summary>
        /// Weekdays of a mask where bit n stands for DayOfWeek n, e.g. 5 gives {0, 2} (Sunday,
        /// Tuesday).
        /// </summary>
        public static int[] ValuesToDays(byte iValue)
        {
            List<int> arrDays = new List<int>();
            for (int i = 0; i < 7; i++)
            {
                if ((iValue & (1 << i)) != 0)
                    arrDays.Add(i);
            }
            return arrDays.ToArray();
        }

        public static decimal RoundOff(decimal dValue, int iPlaces, RoundingType objType)
        {
            return (decimal)RoundOff((double)dValue, iPlaces, objType);
        }

        public static decimal RoundOff(decimal dValue, decimal dRoundOffTo, RoundingType objType)
        {
            return (decimal)RoundOff((double)dValue, (double)dRoundOffTo, objType);
        }

        /// <summary>
        /// The year part of a company id: its last base-36 digit (0 for the first year).
        /// </summary>
        public static int GetYearId(int iCompanyId)
        {
            return iCompanyId % 36;
        }

        /// <summary>
        /// Suffix of the company's year tables, e.g. "_0" in tCore_Header_0.
        /// </summary>
        public static string GetSuffix(int iCompanyId)
        {
            return "_" + GetYearId(iCompanyId);
        }

        /// <summary>
        /// Value of the input with the given id as a number; 0 when it is missing or empty.
        /// </summary>
        public static int GetInputValue(this IdValuePair[] arrInputs, int iId)
        {
            object objValue = GetInputObject(arrInputs, iId);
            return objValue == null || Convert.ToString(objValue) == "" ? 0 : Convert.ToInt32(objValue);
        }

        public static object GetInputObject(IdValuePair[] arrInputs, int iId)
        {
            if (arrInputs != null)
                foreach (IdValuePair objPair in arrInputs)
                    if (objPair != null && objPair.ID == iId)
                        return objPair.Value;
            return null;
        }

        /// <summary>
        /// The caption stored under strKey, or strDefault when there is none.
        /// </summary>
        public static string GetNameFromResource(string strKey, Dictionary<string, string> dictResource, string strDefault)
        {
            string strValue;
            return dictResource != null && dictResource.TryGetValue(strKey, out strValue) && !string.IsNullOrEmpty(strValue) ? strValue : strDefault;
        }

        public static FontClass GetDefaultFont()
        {
            return new FontClass { FontFamily = "Arial", FontSize = 10 };
        }

        /// <summary>
        /// Compression's, with no bytes giving no object (a font or image that was never stored).
        /// </summary>
        public static object ByteArrayToObject(byte[] arrBytes)
        {
            return arrBytes == null || arrBytes.Length == 0 ? null : Compression.ByteArrayToObject(arrBytes);
        }

        public static byte[] ObjectToByteArray(object objValue)
        {
            return Compression.ObjectToByteArray(objValue);
        }

        /// <summary>
        /// Packed time (h&lt;&lt;16|m&lt;&lt;8|s) as "hh:mm:ss".
        /// </summary>
        public static string IntToStringTime(int iTime)
        {
            return string.Format("{0:00}:{1:00}:{2:00}", (iTime >> 16) & 0xFF, (iTime >> 8) & 0xFF, iTime & 0xFF);
        }

        /// <summary>
        /// Moves a packed date and time by dOffset hours (the client's time zone), across days
        /// when needed.
        /// </summary>
        public static void TranslateTimeZone(ref int iDate, ref int iTime, double dOffset, CalendarType objCalType)
        {
            DateTime dt = new Date(objCalType).IntToDate(iDate).Add(new TimeSpan((iTime >> 16) & 0xFF, (iTime >> 8) & 0xFF, iTime & 0xFF)).AddHours(dOffset);
            iDate = Date.FromDateTime(dt, objCalType).Value;
            iTime = (dt.Hour << 16) | (dt.Minute << 8) | dt.Second;
        }

        static readonly string[] arrOnes = { "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        static readonly string[] arrTens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        static string HundredsInWords(long lValue)
        {
            string strWords = lValue >= 100 ? arrOnes[lValue / 100] + " Hundred" : "";
            lValue %= 100;
            if (lValue > 0)
                strWords += (strWords.Length > 0 ? " " : "") + (lValue < 20 ? arrOnes[lValue] : arrTens[lValue / 10] + (lValue % 10 > 0 ? " " + arrOnes[lValue % 10] : ""));
            return strWords;
        }

        static string WholeNumberInWords(string strNumber, long[] arrScales, string[] arrNames)
        {
            long lValue = Math.Abs(Convert.ToInt64(Convert.ToDecimal(strNumber)));
            string strWords = "";
            for (int i = 0; i < arrScales.Length; i++)
            {
                long lPart = lValue / arrScales[i];
                lValue %= arrScales[i];
                if (lPart > 0)
                    strWords += (strWords.Length > 0 ? " " : "") + (lPart >= 1000 ? WholeNumberInWords(lPart.ToString(), arrScales, arrNames) : HundredsInWords(lPart)) + " " + arrNames[i];
            }
            if (lValue > 0)
                strWords += (strWords.Length > 0 ? " " : "") + HundredsInWords(lValue);
            return strWords.Length > 0 ? strWords : "Zero";
        }

        /// <summary>
        /// A whole number in English words with thousand, million and billion, e.g. "1250" gives
        /// "One Thousand Two Hundred Fifty".
        /// </summary>
        public static string TranslateWholeNumber(string strNumber)
        {
            return WholeNumberInWords(strNumber, new long[] { 1000000000, 1000000, 1000 }, new[] { "Billion", "Million", "Thousand" });
        }

        /// <summary>
        /// The same in the Indian system with crore, lakh and thousand, e.g. "250000" gives "Two
        /// Lakh Fifty Thousand".
        /// </summary>
        public static string TranslateWholeNumberIN(string strNumber)
        {
            return WholeNumberInWords(strNumber, new long[] { 10000000, 100000, 1000 }, new[] { "Crore", "Lakh", "Thousand" });
        }
    }
}

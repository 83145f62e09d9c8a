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
    }
}

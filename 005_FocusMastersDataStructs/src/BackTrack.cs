/*
 * Carries one period's ledger totals for serialization and builds the twelve month entries of a
 * year in the calendar chosen at construction. The constructor stores the calendar type.
 * GetMonthsName reads that value each time it creates a Date, so the names and last days it
 * returns follow whatever CalenderType holds at call time. The other properties are plain values
 * that callers set and read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.Masters.DataStructs
{
    [DataContract]
    [Serializable]
    public class BackTrack
    {
        /// <summary>
        /// This is the only constructor, so a calendar type is always required. CalenderType keeps
        /// a public setter, so the type can still be changed afterwards.
        /// </summary>
        public BackTrack(CalendarType iCalenderType)
        {
            CalenderType = iCalenderType;
        }
        [DataMember]
        public Focus.Common.DataStructs.CalendarType CalenderType { get; set; }
        /// <summary>
        /// DateInt is set by callers like the other date parts. Nothing in this class derives it
        /// from Year, Month or Day or keeps them consistent.
        /// </summary>
        [DataMember]
        public int DateInt { get; set; }
        [DataMember]
        public int Year { get; set; }
        [DataMember]
        public int Month { get; set; }
        [DataMember]
        public string MonthName { get; set; }
        [DataMember]
        public int TotalNoDays { get; set; }
        [DataMember]
        public int Day { get; set; }
        /// <summary>
        /// The balances and the four movement totals are stored independently. No code here checks
        /// that ClosingBalance equals OpeningBalance adjusted by Credits, Debits, Issues or
        /// Receipts.
        /// </summary>
        [DataMember]
        public decimal OpeningBalance { get; set; }
        [DataMember]
        public decimal ClosingBalance { get; set; }        
        [DataMember]
        public decimal Credits { get; set; }
        [DataMember]
        public decimal Debits { get; set; }
        [DataMember]
        public decimal Issues { get; set; }
        [DataMember]
        public decimal Receipts { get; set; }

        /// <summary>
        /// Returns twelve entries in January to December order. Each ID is the EnumMonths value
        /// cast to int, Name is the GetMonthName result for day 1 of that month in iYear, and Tag
        /// is the LastDayOfMonth result for that same day. For example, the Feburary entry uses a
        /// Date built from iYear, EnumMonths.Feburary, 1 and CalenderType.
        /// </summary>
        public Common.DataStructs.IdNamePair[] GetMonthsName(int iYear)
        {
            
            List<IdNamePair> arrIdNamePair = new List<IdNamePair>();
            // Each month builds two Date instances with identical arguments, one for the name and
            // one for the last day, so both values describe the same first day of the month.
            arrIdNamePair.Add(new IdNamePair() { ID = (int)EnumMonths.January, Name = new Date(iYear, (int)EnumMonths.January, 1, CalenderType).GetMonthName(), Tag = new Date(iYear, (int)EnumMonths.January, 1, CalenderType).LastDayOfMonth() });
            arrIdNamePair.Add(new IdNamePair() { ID = (int)EnumMonths.Feburary, Name = new Date(iYear, (int)EnumMonths.Feburary, 1, CalenderType).GetMonthName(), Tag = new Date(iYear, (int)EnumMonths.Feburary, 1, CalenderType).LastDayOfMonth() });
            arrIdNamePair.Add(new IdNamePair() { ID = (int)EnumMonths.March, Name = new Date(iYear, (int)EnumMonths.March, 1, CalenderType).GetMonthName(), Tag = new Date(iYear, (int)EnumMonths.March, 1, CalenderType).LastDayOfMonth() });
            arrIdNamePair.Add(new IdNamePair() { ID = (int)EnumMonths.April, Name = new Date(iYear, (int)EnumMonths.April, 1, CalenderType).GetMonthName(), Tag = new Date(iYear, (int)EnumMonths.April, 1, CalenderType).LastDayOfMonth() });
            arrIdNamePair.Add(new IdNamePair() { ID = (int)EnumMonths.May, Name = new Date(iYear, (int)EnumMonths.May, 1, CalenderType).GetMonthName(), Tag = new Date(iYear, (int)EnumMonths.May, 1, CalenderType).LastDayOfMonth() });
            arrIdNamePair.Add(new IdNamePair() { ID = (int)EnumMonths.June, Name = new Date(iYear, (int)EnumMonths.June, 1, CalenderType).GetMonthName(), Tag = new Date(iYear, (int)EnumMonths.June, 1, CalenderType).LastDayOfMonth() });
            arrIdNamePair.Add(new IdNamePair() { ID = (int)EnumMonths.July, Name = new Date(iYear, (int)EnumMonths.July, 1, CalenderType).GetMonthName(), Tag = new Date(iYear, (int)EnumMonths.July, 1, CalenderType).LastDayOfMonth() });
            arrIdNamePair.Add(new IdNamePair() { ID = (int)EnumMonths.August, Name = new Date(iYear, (int)EnumMonths.August, 1, CalenderType).GetMonthName(), Tag = new Date(iYear, (int)EnumMonths.August, 1, CalenderType).LastDayOfMonth() });
            arrIdNamePair.Add(new IdNamePair() { ID = (int)EnumMonths.September, Name = new Date(iYear, (int)EnumMonths.September, 1, CalenderType).GetMonthName(), Tag = new Date(iYear, (int)EnumMonths.September, 1, CalenderType).LastDayOfMonth() });
            arrIdNamePair.Add(new IdNamePair() { ID = (int)EnumMonths.October, Name = new Date(iYear, (int)EnumMonths.October, 1, CalenderType).GetMonthName(), Tag = new Date(iYear, (int)EnumMonths.October, 1, CalenderType).LastDayOfMonth() });
            arrIdNamePair.Add(new IdNamePair() { ID = (int)EnumMonths.November, Name = new Date(iYear, (int)EnumMonths.November, 1, CalenderType).GetMonthName(), Tag = new Date(iYear, (int)EnumMonths.November, 1, CalenderType).LastDayOfMonth() });
            arrIdNamePair.Add(new IdNamePair() { ID = (int)EnumMonths.December, Name = new Date(iYear, (int)EnumMonths.December, 1, CalenderType).GetMonthName(), Tag = new Date(iYear, (int)EnumMonths.December, 1, CalenderType).LastDayOfMonth() });          

            return arrIdNamePair.ToArray();
        }
    }
}

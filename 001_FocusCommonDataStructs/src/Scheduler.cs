/*
 * Works out when scheduled tasks should next run and calls task code by reflection. The
 * single-task GetTimeDuration turns a TaskSchedule and a reference time into the next run time,
 * honouring the start date and an end date or occurrence limit, and GetNextFireTime wraps it with
 * the current time and error capture. The task-array GetTimeDuration builds one CalculateDuration
 * per task, sorts them through CompareTo and returns the nearest task as a five-element array.
 * DynamicDllFunctionInvoke and WorkerThread resolve an assembly path with GenerateAbsolutePath,
 * load it, create the named class and call the named method, logging to ScheduleLog.txt, while
 * DynamicProxyFunctionInvoke calls a web service through a proxy built from its WSDL.
 */
using System;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Focus.Common.DataStructs
{

    public class Scheduler
    {

        /// <summary>
        /// One task's candidate run: module, id, milliseconds until the run, the run time, the last
        /// fired time and the company. Array.Sort orders these through CompareTo so the soonest
        /// task comes first.
        /// </summary>
        public class CalculateDuration : IComparable
        {
            int m_iModule;
            int m_iId;
            double m_dTimeSpan;
            FDateTime m_dtNextReccurence;
            FDateTime m_dtLastFired;
            int m_iCompId;

            public CalculateDuration(int iModule, int iId, double dTmSpan, FDateTime dtNextReccurence, FDateTime dtLastFired, int iCompanyId)
            {
                m_iModule = iModule;
                m_iId = iId;
                m_dTimeSpan = dTmSpan;
                m_dtNextReccurence = dtNextReccurence;
                m_iCompId = iCompanyId;
                m_dtLastFired = dtLastFired;
            }

            public int Module
            {
                get
                {
                    return m_iModule;
                }
            }

            public int Id
            {
                get
                {
                    return m_iId;
                }
            }

            public double Interval
            {
                get
                {
                    return m_dTimeSpan;
                }
            }

            public FDateTime NextRecurrence
            {
                get
                {
                    return m_dtNextReccurence;
                }
            }

            /// <summary>
            /// Orders by Interval ascending and compares the last fired times only when two
            /// intervals are equal. Any exception, such as an argument of another type (failed
            /// cast) or null (null dereference), makes this instance report itself as smaller by
            /// returning -1.
            /// </summary>
            public int CompareTo(object data2)
            {
                try
                {
                    CalculateDuration cd = (CalculateDuration)data2;
                    Double d1 = Convert.ToDouble(m_dTimeSpan);
                    Double d2 = Convert.ToDouble(cd.m_dTimeSpan);
                    if (d1 != d2)
                        return d1.CompareTo(d2);
                    return m_dtLastFired.CompareTo(cd.m_dtLastFired);
                }
                catch
                {
                    return -1;
                }
            }

            public int CompanyId
            {
                get
                {
                    return m_iCompId;
                }
            }
        }

        public object DynamicProxyFunctionInvoke(string strURL, string strServiceContrat, string strMethodName, object[] arrParams)
        {
            // The URL gets "?wsdl" appended, so the proxy is built from the service description
            // before the client for strServiceContrat is created.
            DynamicProxyFactory dynamicProxyFactory = new DynamicProxyFactory(strURL + "?wsdl");
            ProxyObject proxyObj = dynamicProxyFactory.CreateProxy(strServiceContrat);
            // The unboxing cast requires the remote method to return a bool; any other return type
            // throws InvalidCastException, and nothing here catches it.
            return (bool)proxyObj.CallMethod(strMethodName, arrParams);
        }

        // <summary>
        // Calculate duration for next recurence from current date.
        // </summary>
        // <param name="dt">
        // Current date time.
        // </param>
        // <param name="objRecurrenceType">
        // Schedule configuration.
        // </param>
        // <param name="iOccurences">
        // Occurence count string for last fire of task.
        // </param>
        // <returns>
        // returns proper difference in interger in milliseceonds.
        // </returns>
        public long GetTimeDuration(FDateTime objDateTime, TaskSchedule objRecurrenceType, int iOccurences = 0)
        {
            int i = 0, iStartDay = 0, iTarwardDay = 0, iDay = 0;
            int[] arrDays = null;
            FDateTime dtReccurence, dtStartDate, dtEndDate, dt;
            // Copies the fields of objDateTime into a Nepali-calendar FDateTime so its Value can
            // be compared with RecurrenceFromDate; the later Add calls still start from
            // objDateTime itself.
            dt = new FDateTime(objDateTime.Year, objDateTime.Month, objDateTime.Day, objDateTime.Hour, objDateTime.Minutes, objDateTime.Seconds, CalendarType.Nepali);
            // Before the schedule begins, the first run is the start date at StartTime, and the
            // method returns without any end-type check.
            if (dt.Value < objRecurrenceType.RecurrenceFromDate)
            {
                dtReccurence = new FDateTime(objRecurrenceType.RecurrenceFromDate, CalendarType.Nepali);
                dtReccurence = new FDateTime(dtReccurence.Year, dtReccurence.Month, dtReccurence.Day, objRecurrenceType.StartTime.Hours, objRecurrenceType.StartTime.Minutes, objRecurrenceType.StartTime.Seconds, CalendarType.Nepali);
                // For a monthly FrequencyMode schedule whose start date falls before StartDay, the
                // run moves forward to StartDay in the same month. For example, StartDay 31 in a
                // 30-day month gives day 30.
                if(objRecurrenceType.RecurrenceType == RecurrenceType.Month && objRecurrenceType.FrequencyMode == true && dtReccurence.Day < objRecurrenceType.StartDay)
                {
                    if(dtReccurence.LastDayOfMonth() < objRecurrenceType.StartDay)
                        // Handled for invalid date selection i.e Invalid Start Date in month
                        dtReccurence = new FDateTime(dtReccurence.Year, dtReccurence.Month, dtReccurence.LastDayOfMonth(), objRecurrenceType.StartTime.Hours, objRecurrenceType.StartTime.Minutes, objRecurrenceType.StartTime.Seconds, CalendarType.Nepali);
                    else
                        dtReccurence = new FDateTime(dtReccurence.Year, dtReccurence.Month, (int)objRecurrenceType.StartDay, objRecurrenceType.StartTime.Hours, objRecurrenceType.StartTime.Minutes, objRecurrenceType.StartTime.Seconds, CalendarType.Nepali);
                }
                // Returns the Value of that first run time, the same kind of value the later
                // branches return.
                return dtReccurence.Value;
            }
            else
            {
                // Task start date from db
                dtStartDate = new FDateTime(objRecurrenceType.RecurrenceFromDate, CalendarType.Nepali);
                // Week, month and year schedules count from midnight of the start date, so a run
                // earlier in the day than the stored start time is not pulled forward by the
                // start-date clamp.
                if (objRecurrenceType.RecurrenceType == RecurrenceType.Week || objRecurrenceType.RecurrenceType == RecurrenceType.Month || objRecurrenceType.RecurrenceType == RecurrenceType.Year)
                    dtStartDate = new FDateTime(dtStartDate.Year, dtStartDate.Month, dtStartDate.Day, 0, 0, 0, CalendarType.Nepali);

                // Task end date from db
                dtEndDate = new FDateTime(CalendarType.Nepali);
                // dtEndDate only gets a real value for end type 1, which ends by date; the other
                // end types never read it.
                if (objRecurrenceType.RecurrenceEndType == 1)
                {
                    dtEndDate = new FDateTime(objRecurrenceType.RecurrenceEndValue, CalendarType.Nepali);
                    // For week, month and year schedules the end date is widened to 23:59:59 so a
                    // run anywhere on the last day still counts.
                    if (objRecurrenceType.RecurrenceType == RecurrenceType.Week || objRecurrenceType.RecurrenceType == RecurrenceType.Month || objRecurrenceType.RecurrenceType == RecurrenceType.Year)
                        dtEndDate = new FDateTime(dtEndDate.Year, dtEndDate.Month, dtEndDate.Day, 23, 59, 59, CalendarType.Nepali);
                }
            }

            // Returning 0 means the task should not fire again.
            switch (objRecurrenceType.RecurrenceType)
            {
                // Minute schedules: next run is objDateTime plus Frequency minutes. Every
                // recurrence type then applies the same three end-type rules below.
                case RecurrenceType.Minute:
                    dtReccurence = objDateTime.Add((int)objRecurrenceType.Frequency, AddDateTime.Minute);
                    // End type 0 stops once iOccurences exceeds RecurrenceEndValue, 1 stops after
                    // the end date, and 2 never stops; types 0 and 1 also pull a run that is
                    // earlier than the start date up to it. For example, with RecurrenceEndValue
                    // 5, iOccurences 5 still yields a run and 6 returns 0.
                    switch (objRecurrenceType.RecurrenceEndType)
                    {
                        case 0:
                            if (iOccurences > objRecurrenceType.RecurrenceEndValue)
                                return 0;

                            if (dtReccurence < dtStartDate)
                                dtReccurence = dtStartDate;
                            return dtReccurence.Value;

                        case 1:
                            if (dtReccurence > dtEndDate)
                                return 0;

                            if (dtReccurence < dtStartDate)
                                dtReccurence = dtStartDate;
                            return dtReccurence.Value;

                        case 2:
                            return dtReccurence.Value;
                    }
                    break;

                case RecurrenceType.Hour:
                    // Hour schedules: objDateTime plus Frequency hours.
                    dtReccurence = objDateTime.Add((int)objRecurrenceType.Frequency, AddDateTime.Hour);
                    switch (objRecurrenceType.RecurrenceEndType)
                    {
                        case 0:
                            if (iOccurences > objRecurrenceType.RecurrenceEndValue)
                                return 0;

                            if (dtReccurence < dtStartDate)
                                dtReccurence = dtStartDate;
                            return dtReccurence.Value;

                        case 1:
                            if (dtReccurence > dtEndDate)
                                return 0;

                            if (dtReccurence < dtStartDate)
                                dtReccurence = dtStartDate;
                            return dtReccurence.Value;

                        case 2:
                            return dtReccurence.Value;
                    }
                    break;

                case RecurrenceType.Day:
                case RecurrenceType.Month:
                case RecurrenceType.Year:
                    // Monthly runs recur every StartMonth months and yearly runs every year, counted
                    // from the given date and time as daily runs are.
                    dtReccurence = objRecurrenceType.RecurrenceType == RecurrenceType.Day ? objDateTime.Add((int)objRecurrenceType.Frequency, AddDateTime.Day)
                        : objRecurrenceType.RecurrenceType == RecurrenceType.Month ? objDateTime.Add((int)objRecurrenceType.StartMonth, AddDateTime.Month) : objDateTime.Add(1, AddDateTime.Year);
                    switch (objRecurrenceType.RecurrenceEndType)
                    {
                        case 0:
                            if (iOccurences > objRecurrenceType.RecurrenceEndValue)
                                return 0;

                            if (dtReccurence < dtStartDate)
                                dtReccurence = dtStartDate;
                            return dtReccurence.Value;

                        case 1:
                            if (dtReccurence > dtEndDate)
                                return 0;

                            if (dtReccurence < dtStartDate)
                                dtReccurence = dtStartDate;
                            return dtReccurence.Value;

                        case 2:
                            return dtReccurence.Value;
                    }
                    break;

                case RecurrenceType.Week:
                    dtReccurence = objDateTime;
                    // StartEvery is decoded into the selected weekday numbers, which are compared
                    // with (int)DayOfWeek. Min and Max throw InvalidOperationException when no day
                    // is selected.
                    arrDays = FConvert.ValuesToDays(objRecurrenceType.StartEvery);
                    // iStartDay is the earliest selected weekday and iDay the latest.
                    iStartDay = arrDays.Min();
                    iDay = arrDays.Max();
                    iTarwardDay = (int)dtReccurence.DayOfWeek;
                    // Before the earliest selected day this week, the run moves forward to it; for
                    // example, days {1,3,5} on day 0 gives +1 day.
                    if (iTarwardDay < iStartDay)
                    {
                        dtReccurence = dtReccurence.Add(iStartDay - iTarwardDay, AddDateTime.Day);
                    }
                    else if (iTarwardDay > iDay)
                    {
                        // After the latest selected day, the run wraps to the earliest selected
                        // day next week; for example, days {1,3,5} on day 6 gives 7-6+1 = 2 days
                        // ahead.
                        dtReccurence = dtReccurence.Add(7 - iTarwardDay + iStartDay, AddDateTime.Day);
                    }
                    else
                    {
                        // Otherwise the loop scans from today onward for the first selected
                        // weekday. Today itself counts, giving an offset of 0 and the unchanged
                        // reference time; for example, days {1,3,5} on day 4 finds no match at
                        // j=4, then matches j=5 for +1 day.
                        for (int j = iTarwardDay; j < 7; j++)
                        {
                            for (i = 0; i < arrDays.Length; i++)
                            {
                                if (arrDays[i] == j)
                                {
                                    dtReccurence = dtReccurence.Add(j - iTarwardDay, AddDateTime.Day);
                                    break;
                                }
                            }
                            // The inner loop leaves i below the length only on a match, which also
                            // ends the outer scan. Because today lies between the earliest and
                            // latest selected days, some j up to iDay always matches.
                            if (i < arrDays.Length)
                                break;
                        }
                    }

                    switch (objRecurrenceType.RecurrenceEndType)
                    {
                        case 0:
                            if (iOccurences > objRecurrenceType.RecurrenceEndValue)
                                return 0;

                            if (dtReccurence < dtStartDate)
                                dtReccurence = dtStartDate;
                            return dtReccurence.Value;

                        case 1:
                            if (dtReccurence > dtEndDate)
                                return 0;

                            if (dtReccurence < dtStartDate)
                                dtReccurence = dtStartDate;
                            return dtReccurence.Value;

                        case 2:
                            return dtReccurence.Value;
                    }
                    break;
            }
            // Reached only when the recurrence type or end type matches no case above.
            return 0;
        }

        // <summary>
        // sort nearest task to be fired from today.
        // </summary>
        // <param name="dt">
        // current date time
        // </param>
        // <param name="arrTask">
        // array object containing task data
        // </param>
        // <returns>
        // nearest task.
        // </returns>
        public object[] GetTimeDuration(FDateTime dt, Task[] arrTask)
        {
            // For each task whose schedule has started, this works out the next run time
            // (tmReccurence) and the wait from dt (tsCurr), then collects them as
            // CalculateDuration entries and sorts them. It returns {Module, Id, Interval in ms,
            // NextRecurrence, CompanyId} of the first entry, or null when no task produced one; a
            // null arrTask throws at Length.
            int frequency = 0, iCalDay = 0, iAddValue = 0;
            FDateTime current, tmReccurence;
            TimeSpan tsCurr;
            CalculateDuration objCal = null;
            List<CalculateDuration> arrCalDuration = null;
            object[] objTask = null;

            arrCalDuration = new List<CalculateDuration>();
            current = new FDateTime().NowFDateTime(CalendarType.Gregorean);
            tmReccurence = new FDateTime().NowFDateTime(CalendarType.Gregorean);
            // Weekday of the 1st of the current month, reset per task in the monthly branch.
            FDateTime dtMonthStart = new FDateTime(current.Year, current.Month, 1, 0, 0, 0, CalendarType.Nepali);
            // This weekday value is overwritten per task in the monthly FrequencyMode branch
            // before it is used.
            iCalDay = (int)dtMonthStart.DayOfWeek;
            tsCurr = new TimeSpan();
            int iMax = 0, iMin = 0;
            // The weekly branch takes the weekday from the system clock, not from dt.
            int iDayOfWeek = (int)DateTime.Now.DayOfWeek;
            for (int i = 0; i < arrTask.Length; i++)
            {
                // Both values are reset to the current time for every task so one task's result
                // does not carry into the next; the branches below start from them.
                current = new FDateTime().NowFDateTime(CalendarType.Gregorean);
                tmReccurence = new FDateTime().NowFDateTime(CalendarType.Gregorean);
                // Tasks whose schedule has not started by dt are skipped entirely and get no
                // entry.
                if (new FDateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minutes, dt.Seconds, CalendarType.Nepali).Value < arrTask[i].RecurrenceType.RecurrenceFromDate)
                    continue;

                // When the last fired date, compared by day only, is later than the schedule
                // start, the next run counts from LastFired; otherwise it counts from now.
                if (arrTask[i].RecurrenceType.RecurrenceFromDate < new FDateTime(arrTask[i].LastFired.Year, arrTask[i].LastFired.Month, arrTask[i].LastFired.Day, CalendarType.Nepali).Value)
                    current = arrTask[i].LastFired;

                frequency = arrTask[i].RecurrenceType.Frequency;
                switch (arrTask[i].RecurrenceType.RecurrenceType)
                {
                    case RecurrenceType.Minute:
                        // If the last run plus Frequency is still after dt, the wait is a full
                        // Frequency minutes rather than the remaining gap; for example, Frequency
                        // 5 gives TimeSpan(0,0,5,0), five minutes. Otherwise the task is retried
                        // 25 seconds after dt.
                        tmReccurence = current.Add(frequency, AddDateTime.Minute);
                        if (tmReccurence > dt)
                        {
                            tsCurr = new TimeSpan(0, 0, frequency, 0);
                        }
                        else
                        {
                            tmReccurence = dt.Add(25, AddDateTime.Second); // again call application after 25sec from currtime (if timer cannot be stopped
                            tsCurr = new TimeSpan(0, 0, 25);
                        }

                        // When both StartTime and EndTime are set, runs are kept inside that daily
                        // window. A time before StartTime moves to StartTime that day, and a time
                        // after EndTime steps one more Frequency and then moves to StartTime on
                        // the day reached; the wait is recomputed from dt in both cases.
                        if (arrTask[i].RecurrenceType.StartTime != (Time)0 && arrTask[i].RecurrenceType.EndTime != (Time)0)
                        {
                            Time tmCurrTime = new Time(tmReccurence.Hour, tmReccurence.Minutes, tmReccurence.Seconds);
                            if (tmCurrTime < arrTask[i].RecurrenceType.StartTime)
                            {
                                tmReccurence = new FDateTime(tmReccurence.Year, tmReccurence.Month, tmReccurence.Day, arrTask[i].RecurrenceType.StartTime.Hours, arrTask[i].RecurrenceType.StartTime.Minutes, arrTask[i].RecurrenceType.StartTime.Seconds, CalendarType.Nepali);
                                tsCurr = tmReccurence - dt;
                            }
                            else if (tmCurrTime > arrTask[i].RecurrenceType.EndTime)
                            {
                                tmReccurence = tmReccurence.Add(frequency, AddDateTime.Minute);
                                tmReccurence = new FDateTime(tmReccurence.Year, tmReccurence.Month, tmReccurence.Day, arrTask[i].RecurrenceType.StartTime.Hours, arrTask[i].RecurrenceType.StartTime.Minutes, arrTask[i].RecurrenceType.StartTime.Seconds, CalendarType.Nepali);
                                tsCurr = tmReccurence - dt;
                            }
                        }
                        break;

                    case RecurrenceType.Hour:
                        // Hour schedules: the last run (or now) plus Frequency hours; a time
                        // already before dt becomes a 25-second retry.
                        tmReccurence = current.Add(frequency, AddDateTime.Hour);
                        tsCurr = tmReccurence - dt;
                        if (tmReccurence < dt)
                        {
                            tmReccurence = dt.Add(25, AddDateTime.Second);
                            tsCurr = new TimeSpan(0, 0, 25);
                        }
                        break;

                    case RecurrenceType.Day:
                        // Day schedules: Frequency days later at StartTime's hour and minute, with
                        // seconds zeroed. If that lands one or more whole days after LastFired, a
                        // 25-second retry is used instead. For example, Frequency 1 with LastFired
                        // at 10:00 gives 09:00 next day (23 hours, Days 0, kept) for StartTime
                        // 09:00, but 11:00 next day (25 hours, Days 1, retry) for StartTime 11:00.
                        tmReccurence = current.Add(frequency, AddDateTime.Day);
                        tmReccurence = new FDateTime(tmReccurence.Year, tmReccurence.Month, tmReccurence.Day, arrTask[i].RecurrenceType.StartTime.Hours, arrTask[i].RecurrenceType.StartTime.Minutes, 0, CalendarType.Nepali);
                        tsCurr = tmReccurence - dt;
                        if ((tmReccurence - arrTask[i].LastFired).Days > 0)
                        {
                            tmReccurence = dt.Add(25, AddDateTime.Second);
                            tsCurr = new TimeSpan(0, 0, 25);
                        }
                        break;

                    case RecurrenceType.Week:
                        // Weekly schedules: the nearest selected weekday strictly after today's,
                        // or else the earliest selected weekday next week, so today itself is
                        // never picked here. For example, days {1,3,5} on day 3 gives +2 and on
                        // day 5 gives 7-5+1 = 3. The Where filter cannot be empty because iMax is
                        // greater than today, and the day offset is added to current, keeping the
                        // time of day of now or LastFired.
                        int[] _arrDays = FConvert.ValuesToDays(arrTask[i].RecurrenceType.StartEvery);
                        iMax = _arrDays.Max();
                        iMin = _arrDays.Min();
                        if (iMax > iDayOfWeek)
                            tmReccurence = current.Add(_arrDays.Where(d => d > iDayOfWeek).Min() - iDayOfWeek, AddDateTime.Day);
                        else
                        {
                            tmReccurence = current.Add(7 - iDayOfWeek + iMin, AddDateTime.Day);
                        }
                        tsCurr = tmReccurence - dt;
                        break;

                    case RecurrenceType.Month:
                        // Monthly schedules: tmReccurence still holds now here. When the
                        // StartEvery day number is earlier than today's day, the base moves
                        // StartMonth months ahead of current; otherwise it stays at now.
                        if (arrTask[i].RecurrenceType.StartEvery < tmReccurence.Day)
                            tmReccurence = current.Add((int)arrTask[i].RecurrenceType.StartMonth, AddDateTime.Month);

                        // In fixed-day mode the run is midnight on StartEvery, clamped to the
                        // month's length. The clamped value is written back to
                        // arrTask[i].RecurrenceType.StartEvery, so 31 in a 30-day month becomes 30
                        // and stays 30 on that task.
                        if (!arrTask[i].RecurrenceType.FrequencyMode)
                        {
                            Date dtMonth = new Date(tmReccurence.Year, tmReccurence.Month, 1, CalendarType.Nepali);
                            int iMonthDays = dtMonth.LastDayOfMonth();
                            if (arrTask[i].RecurrenceType.StartEvery > iMonthDays)
                                arrTask[i].RecurrenceType.StartEvery = Convert.ToByte(iMonthDays);
                            tmReccurence = new FDateTime(tmReccurence.Year, tmReccurence.Month, (int)arrTask[i].RecurrenceType.StartEvery, 0, 0, 0, CalendarType.Nepali);
                            tsCurr = tmReccurence - dt;
                        }
                        else
                        {
                            // FrequencyMode true means the Nth StartDay weekday of the month, with
                            // N = SelectionType. Example: 1st falls on day 5, StartDay 2, N 2
                            // gives 7-(5-2)+1 = 5, so the run falls on day (2-1)*7+5 = 12.
                            iAddValue = 0;
                            FDateTime dtMonthRecurr = new FDateTime(tmReccurence.Year, tmReccurence.Month, 1, 0, 0, 0, CalendarType.Nepali);
                            iCalDay = (int)dtMonthRecurr.DayOfWeek;
                            if (iCalDay > arrTask[i].RecurrenceType.StartDay)
                            {
                                iCalDay = 7 - (iCalDay - arrTask[i].RecurrenceType.StartDay) + 1;
                                iAddValue = (arrTask[i].RecurrenceType.SelectionType - 1) * 7 + iCalDay;
                            }
                            else
                            {
                                // When the 1st already falls on or before StartDay, the gap is
                                // StartDay minus that weekday plus 1; for example, the 1st on day
                                // 2 with StartDay 2 and N 1 gives day 1.
                                iCalDay = arrTask[i].RecurrenceType.StartDay - iCalDay + 1;
                                iAddValue = (arrTask[i].RecurrenceType.SelectionType - 1) * 7 + iCalDay;
                            }
                            tmReccurence = dtMonthRecurr.Add(iAddValue - 1, AddDateTime.Day);
                            tsCurr = tmReccurence - dt;
                        }
                        // In either mode, a result already before dt becomes a 25-second retry.
                        if (tmReccurence < dt)
                        {
                            tmReccurence = dt.Add(25, AddDateTime.Second);
                            tsCurr = new TimeSpan(0, 0, 25);
                        }
                        break;

                    case RecurrenceType.Year:
                        // Yearly schedules in fixed mode keep only the year of current plus
                        // StartMonth months; the run is midnight on day StartEvery of month
                        // StartMonth in that year.
                        if (!arrTask[i].RecurrenceType.FrequencyMode)
                        {
                            tmReccurence = current.Add((int)arrTask[i].RecurrenceType.StartMonth, AddDateTime.Month);
                            tmReccurence = new FDateTime(tmReccurence.Year, (int)arrTask[i].RecurrenceType.StartMonth
                                , (int)arrTask[i].RecurrenceType.StartEvery, 0, 0, 0, CalendarType.Nepali);
                            tsCurr = tmReccurence - dt;
                        }
                        else
                        {
                            // In FrequencyMode tmReccurence is still now, so once the current
                            // month is past StartMonth the run moves to next year. For example,
                            // StartMonth 3 in month 5 gives day StartEvery of month 3 next year.
                            if (tmReccurence.Month > arrTask[i].RecurrenceType.StartMonth)
                                tmReccurence = tmReccurence.Add(1, AddDateTime.Year);

                            tmReccurence = new FDateTime(tmReccurence.Year,
                                                        (int)arrTask[i].RecurrenceType.StartMonth,
                                                        (int)arrTask[i].RecurrenceType.StartEvery, 0, 0, 0, CalendarType.Nepali);
                            tsCurr = tmReccurence - dt;
                        }
                        break;
                }
                // calculate diff dur
                objCal = new CalculateDuration(arrTask[i].Module, arrTask[i].Id, tsCurr.TotalMilliseconds, tmReccurence, arrTask[i].LastFired, arrTask[i].CompanyId);
                arrCalDuration.Add(objCal);
            }
            // sort array
            CalculateDuration[] arrCalculateDuration = arrCalDuration.ToArray();
            // Array.Sort uses CalculateDuration.CompareTo, so index 0 holds the shortest wait,
            // with ties decided by LastFired.
            Array.Sort(arrCalculateDuration);
            objTask = new object[5];
            // ToArray returns an empty array rather than null, so the null return comes from
            // having no tasks or from every task being skipped.
            if (arrCalculateDuration != null && arrCalculateDuration.Length > 0)
            {
                objTask[0] = arrCalculateDuration[0].Module;
                objTask[1] = arrCalculateDuration[0].Id;
                objTask[2] = arrCalculateDuration[0].Interval;
                objTask[3] = arrCalculateDuration[0].NextRecurrence;
                objTask[4] = arrCalculateDuration[0].CompanyId;
                return objTask;
            }
            return null;
        }

        // <summary>
        // Next occurence of task to be fired.
        // </summary>
        // <param name="objRecurrenceType">
        // Recurrence type struct.
        // </param>
        // <param name="sError">
        // </param>
        // <returns>
        // Returns next occurence time of task to be fired.
        // </returns>
        public long GetNextFireTime(TaskSchedule objRecurrenceType, ref string sError)
        {
            long lDur = 0;
            try
            {
                // sError is cleared first so a message from an earlier call does not survive a
                // success.
                sError = string.Empty;
                // The reference time is the current local time in the Nepali calendar. No
                // occurrence count is passed, so iOccurences is 0 in the call below.
                FDateTime dtCurr = new FDateTime(DateTime.Now, CalendarType.Nepali);
                lDur = GetTimeDuration(dtCurr, objRecurrenceType);
            }
            catch (Exception e)
            {
                // On failure the message goes to sError and 0 is returned, the same value as "no
                // further run", so callers must check sError to tell the two apart.
                sError = e.Message;
            }
            return lDur;
        }

        /// <summary>
        /// Returns the day-of-month number of dt, for example 15 for the 15th, not the number of
        /// days in that month.
        /// </summary>
        private int GetMonthDays(DateTime dt)
        {
            return dt.Day;
        }

        // <summary>
        // Utilities to create objects by invoking functions using dynamicallt loaded assembby.
        // </summary>
        private bool CheckAssemblyAbsolutePath(string strAssemblyName)
        {
            // Check if path is starting with <drive>:\ as absolute path.
            return Regex.IsMatch(strAssemblyName, "^[a-zA-z]{1}:\\\\");
        }

        /// <summary>
        /// Turns an assembly file name into a full path against the folder of the executing
        /// assembly, taken from its CodeBase URI. Bare names and relative paths are placed under
        /// that folder, paths with ".." are normalised, and drive-rooted paths such as C:\x.dll
        /// come back unchanged; a null name throws at the first LastIndexOf.
        /// </summary>
        public string GenerateAbsolutePath(string strFileName)
        {
            // A name with no backslash, for example "MyTasks.dll", becomes "<assembly
            // folder>\MyTasks.dll".
            if (strFileName.LastIndexOf('\\') == -1)
            {
                Uri uri = new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase);
                // The folder in this host's own separator; a rooted path stays as it is.
                strFileName = Path.Combine(Path.GetDirectoryName(uri.LocalPath), strFileName);
            }
            else if (!CheckAssemblyAbsolutePath(strFileName) && strFileName.IndexOf("..") == -1)
            {
                // For a relative path without "..", the assembly path up to and including its last
                // backslash is prefixed, so "Jobs\MyTasks.dll" becomes "<assembly
                // folder>\Jobs\MyTasks.dll".
                Uri uri = new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase);
                string strPath = uri.LocalPath.Substring(0, uri.LocalPath.Length);
                strPath = strPath.Substring(0, strPath.LastIndexOf('\\') + 1);
                strPath = string.Format("{0}{1}", strPath, strFileName);
                strFileName = strPath;
            }
            else if (!CheckAssemblyAbsolutePath(strFileName))
            {
                Uri uri = new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase);
                // Each ".." is resolved against the assembly folder, moving up one level.
                strFileName = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(uri.LocalPath), strFileName));
            }
            // Drive-rooted paths reach this return unchanged.
            return strFileName;
        }

        /// <summary>
        /// Takes a ThreadParam as object, matching ParameterizedThreadStart, and runs the same
        /// load-create-invoke steps as DynamicDllFunctionInvoke, but discards the result after
        /// logging it. Failures inside the try are logged, never rethrown.
        /// </summary>
        private void WorkerThread(object objData)
        {
            ThreadParam objTask = (ThreadParam)objData;
            string strAssemblyName = objTask.AssemblyName;
            string strMethod = objTask.Method;
            object[] arrParams = objTask.Params;
            try
            {
                strAssemblyName = GenerateAbsolutePath(strAssemblyName);
                Assembly asmbly = Assembly.LoadFile(strAssemblyName);
                // Method is split at its last dot into class and function, so "Jobs.Daily.Run"
                // gives class "Jobs.Daily" and function "Run"; a name without a dot makes
                // Substring throw, and that is logged.
                int idx = strMethod.LastIndexOf('.');
                string strClass = strMethod.Substring(0, idx);
                string strFunction = strMethod.Substring(idx + 1, strMethod.Length - idx - 1);
                // The type is looked up as the file name without its extension plus the class. For
                // example, C:\x\MyTasks.dll with "Jobs.Daily" gives "MyTasks.Jobs.Daily", so the
                // file name must match the type's namespace prefix.
                idx = strAssemblyName.LastIndexOf(Path.DirectorySeparatorChar);
                strAssemblyName = strAssemblyName.Substring(idx + 1, strAssemblyName.Length - idx - 1);
                idx = strAssemblyName.LastIndexOf('.');
                strAssemblyName = strAssemblyName.Substring(0, idx);
                Type tp = asmbly.GetType(strAssemblyName + "." + strClass);
                // This needs a public parameterless constructor. A type or method that is not
                // found yields null and a NullReferenceException, which is caught below.
                object objAssemblyObject = tp.GetConstructor(Type.EmptyTypes).Invoke(null);
                var result = tp.GetMethod(strFunction).Invoke(objAssemblyObject, arrParams);
                // result.ToString() throws for a void or null-returning method, and that is then
                // logged as an exception.
                FConvert.LogFile("ScheduleLog.txt", string.Format("CALLED:\t{0}\t{1}", DateTime.Now, result.ToString()));
            }
            catch (Exception e)
            {
                FConvert.LogFile("ScheduleLog.txt", string.Format("EXCEPTION:\t{0}\t{1}", DateTime.Now, e.Message));
                // Invoke wraps the target method's own exception, so its inner message is logged
                // as well.
                if (e.InnerException != null && !string.IsNullOrEmpty(e.InnerException.Message))
                    FConvert.LogFile("ScheduleLog.txt", string.Format("DETAIL EXCEPTION:\t{0}\t{1}", DateTime.Now, e.InnerException.Message));
            }
        }

        /// <summary>
        /// Bundle handed to WorkerThread: the assembly file (resolved by GenerateAbsolutePath), the
        /// "Class.Function" name and the call arguments.
        /// </summary>
        [Serializable]
        public class ThreadParam
        {
            public string AssemblyName { get; set; }
            public string Method { get; set; }
            public object[] Params { get; set; }
        }

        // <summary>
        // create object by invoking function from assembly.
        // </summary>
        // <param name="strAssemblyName">
        // name of assembly.
        // </param>
        // <param name="strMethod">
        // name of method to be called.
        // </param>
        // <param name="arrParams">
        // method parameters
        // </param>
        // <returns>
        // Returns return object from created object.
        // </returns>
        public object DynamicDllFunctionInvoke(string strAssemblyName, string strMethod, params object[] arrParams)
        {
            // Holds the invoked method's return value; the method returns null on any failure, so
            // null also covers void and null-returning methods.
            object objRet = null;
            try
            {
                strAssemblyName = GenerateAbsolutePath(strAssemblyName);
                // The resolved path is logged before LoadFile, so a wrong path shows up in
                // ScheduleLog.txt even when loading fails.
                FConvert.LogFile("ScheduleLog.txt", string.Format("AssemblyNamePath:\t{0}\t{1}", DateTime.Now, strAssemblyName));
                Assembly asmbly = Assembly.LoadFile(strAssemblyName);
                int idx = strMethod.LastIndexOf('.');
                string strClass = strMethod.Substring(0, idx);
                string strFunction = strMethod.Substring(idx + 1, strMethod.Length - idx - 1);
                idx = strAssemblyName.LastIndexOf(Path.DirectorySeparatorChar);
                strAssemblyName = strAssemblyName.Substring(idx + 1, strAssemblyName.Length - idx - 1);
                idx = strAssemblyName.LastIndexOf('.');
                strAssemblyName = strAssemblyName.Substring(0, idx);
                Type tp = asmbly.GetType(strAssemblyName + "." + strClass);
                object objAssemblyObject = tp.GetConstructor(Type.EmptyTypes).Invoke(null);
                objRet = tp.GetMethod(strFunction).Invoke(objAssemblyObject, arrParams);
                // Convert.ToString turns a null result into an empty string, so void methods are
                // logged without throwing.
                FConvert.LogFile("ScheduleLog.txt", string.Format("CALLED:\t{0}\t{1}", DateTime.Now, Convert.ToString(objRet)));
            }
            catch (System.Reflection.TargetInvocationException ee_)
            {
                // A TargetInvocationException means the called method itself threw. Its inner
                // exception is logged in full (type, message and stack), with IOException labelled
                // separately.
                if (ee_.InnerException is IOException)
                {
                    FConvert.LogFile("ScheduleLog.txt", string.Format("EXCEPTION IOException Invoking:\t{0}\t{1}", DateTime.Now, ee_.InnerException));
                }
                else
                    FConvert.LogFile("ScheduleLog.txt", string.Format("EXCEPTION Invoking:\t{0}\t{1}", DateTime.Now, ee_.InnerException));
                return null;
            }
            catch (Exception e)
            {
                // Other failures, such as loading, type lookup or a method name without a dot, log
                // the exception type name and message.
                FConvert.LogFile("ScheduleLog.txt", string.Format("EXCEPTION {2} Invoking:\t{0}\t{1}", DateTime.Now, e.Message, e.GetType().Name));
                return null;
            }
            return objRet;
        }
    }
}

/*
 * Serializable revision of a pay frequency holding its period settings: revision and applicable
 * dates, frequency count, week start, working-day and month-end values, exclusion flags and a
 * cut-off day. The generated periods go in payFrequency_PeriodList.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

[Serializable]

public class PayFrequency_DetailsDS : EntityBase
{
    /// <summary>
    /// A public field, declared before the constructors; null unless a caller assigns it.
    /// </summary>
    public List<PayFrequency_PeriodDS> payFrequency_PeriodList;

    public PayFrequency_DetailsDS()
    { }

    /// <summary>
    /// Copies 18 arguments into same-named properties. iEmpId, the two leave period dates and
    /// iVersion have no parameter and stay 0.
    /// </summary>
    public PayFrequency_DetailsDS(int iPayFrequencyDetailsId, int iPayFrequencyID, string sRemarks, long dDateofRevision, long dDateofApplicable, bool bStartDate, long dSelectedDate, int iFrequencies, int iStartDayOfWeek, int iWorkingdays, int iFixedWorkingDays, int sWorkignDayFormula, int iMonthEndDate, int iFixedMonthEndDate, int iFirstPeriodEndDate, int bExcludeWeeklyOff, int bExcludePublicHolidays, int iCutOffDay)
    {
        this.iPayFrequencyDetailsId = iPayFrequencyDetailsId;
        this.iPayFrequencyID = iPayFrequencyID;
        this.sRemarks = sRemarks;
        this.dDateofRevision = dDateofRevision;
        this.dDateofApplicable = dDateofApplicable;
        this.bStartDate = bStartDate;
        this.dSelectedDate = dSelectedDate;
        this.iFrequencies = iFrequencies;
        this.iStartDayOfWeek = iStartDayOfWeek;
        this.iWorkingdays = iWorkingdays;
        this.iFixedWorkingDays = iFixedWorkingDays;
        // sWorkignDayFormula is an int despite its string prefix.
        this.sWorkignDayFormula = sWorkignDayFormula;
        this.iMonthEndDate = iMonthEndDate;
        this.iFixedMonthEndDate = iFixedMonthEndDate;
        this.iFirstPeriodEndDate = iFirstPeriodEndDate;
        // bExcludeWeeklyOff and bExcludePublicHolidays are ints, not bools, so any int value can
        // be stored; only bStartDate is a real bool.
        this.bExcludeWeeklyOff = bExcludeWeeklyOff;
        this.bExcludePublicHolidays = bExcludePublicHolidays;
        this.iCutOffDay = iCutOffDay;
    }

    public int iPayFrequencyDetailsId { get; set; }
    public int iPayFrequencyID { get; set; }
    public string sRemarks { get; set; }
    public long dDateofRevision { get; set; }
    public long dDateofApplicable { get; set; }
    public bool bStartDate { get; set; }
    public long dSelectedDate { get; set; }
    public int iFrequencies { get; set; }
    public int iStartDayOfWeek { get; set; }
    public int iWorkingdays { get; set; }
    public int iFixedWorkingDays { get; set; }
    public int sWorkignDayFormula { get; set; }
    public int iMonthEndDate { get; set; }
    public int iFixedMonthEndDate { get; set; }
    public int iFirstPeriodEndDate { get; set; }
    public int bExcludeWeeklyOff { get; set; }
    public int bExcludePublicHolidays { get; set; }
    /// <summary>
    /// iEmpId and the leave period start and end dates are set only by callers.
    /// </summary>
    public int iEmpId { get; set; }
    public long dLeavePeriodStartDate { get; set; }
    public long dLeavePeriodEndDate { get; set; }
    public int iCutOffDay { get; set; }
    public int iVersion { get; set; }
}

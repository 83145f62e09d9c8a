/*
 * Serializable record derived from EntityBase that holds payroll attendance figures for one detail
 * row. Worked days, overtime hours and late totals are floats, absent days are text, and the row
 * carries an employee id and two tag ids. Four list properties carry extra input values, remarks
 * and tags.
 */
using System;
using System.Collections.Generic;
using ObdeLix.DS;

[Serializable]
public class EOSNoticePayrollAttendance_DetailsDS : ObdeLix.Infrastructure.EntityBase
{
    #region created One

    /// <summary>
    /// Leaves every property at its default: zeros, null strings and null lists.
    /// </summary>
    public EOSNoticePayrollAttendance_DetailsDS()
    {

    }

    /// <summary>
    /// Copies each argument into the property of the same name. iVersion and the four lists are not
    /// touched, so afterwards iVersion is 0 and the lists are null.
    /// </summary>
    public EOSNoticePayrollAttendance_DetailsDS(int iBodyId, int iRevisionId, int iPayrollDetailsId, float fWorkedDays, float fOTHours, float fWeeklyOffOTHours, float fHolidayOTHours, float fNormalLate, float fBreakTimeLate, string sAbsentDays, int iEmpId, int iTag_1000, int iTag_1001)
    {
        this.iBodyId = iBodyId;
        this.iRevisionId =        iRevisionId;
        this.iPayrollDetailsId =        iPayrollDetailsId;
        this.fWorkedDays =        fWorkedDays;
        this.fOTHours =        fOTHours;
        this.fWeeklyOffOTHours =        fWeeklyOffOTHours;
        this.fHolidayOTHours =        fHolidayOTHours;
        this.fNormalLate =        fNormalLate;
        this.fBreakTimeLate =        fBreakTimeLate;
        this.sAbsentDays =        sAbsentDays;
        this.iEmpId =        iEmpId;
        this.iTag_1000 =        iTag_1000;
        this.iTag_1001 =        iTag_1001;
    }
    #endregion

    #region Variables
    public int iBodyId { get; set; }
    public int iRevisionId { get; set; }
    public int iPayrollDetailsId { get; set; }
    public float fWorkedDays { get; set; }
    public float fOTHours { get; set; }
    public float fWeeklyOffOTHours { get; set; }
    public float fHolidayOTHours { get; set; }
    public float fNormalLate { get; set; }
    public float fBreakTimeLate { get; set; }
    public string sAbsentDays { get; set; }
    public int iEmpId { get; set; }
    public int iTag_1000 { get; set; }
    public int iTag_1001 { get; set; }
    public int iVersion { get; set; }
    #endregion

    #region list
    /// <summary>
    /// Neither constructor creates these lists, so readers must test for null or assign a list
    /// first.
    /// </summary>
    public List<IdValuePair<double>> MonthlyInputList { get; set; }
    public List<IdValuePair<string>> MonthlyInputRemarksList { get; set; }
    public List<string> iTagList { get; set; }
    public List<IdValuePair<string>> TagValue { get; set; }
    #endregion
}

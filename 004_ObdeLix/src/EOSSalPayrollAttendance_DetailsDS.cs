/*
 * Serializable EntityBase record with the same shape as the notice attendance row, holding one
 * employee's payroll attendance values for a detail row. Worked days, overtime hours and late
 * totals are stored as floats and absent days as a string, alongside two tag ids. Four list
 * properties hold monthly inputs, remarks and tags.
 */
using System;
using System.Collections.Generic;
using ObdeLix.DS;

[Serializable]
public class EOSSalPayrollAttendance_DetailsDS : ObdeLix.Infrastructure.EntityBase
{
    #region created One

    /// <summary>
    /// Sets nothing, so numbers are 0 and every string and list is null.
    /// </summary>
    public EOSSalPayrollAttendance_DetailsDS()
    {

    }

    /// <summary>
    /// Assigns each argument to its matching property. iVersion is not a parameter and stays 0, and
    /// the four lists remain null.
    /// </summary>
    public EOSSalPayrollAttendance_DetailsDS(int iBodyId, int iRevisionId, int iPayrollDetailsId, float fWorkedDays, float fOTHours, float fWeeklyOffOTHours, float fHolidayOTHours, float fNormalLate, float fBreakTimeLate, string sAbsentDays, int iEmpId, int iTag_1000, int iTag_1001)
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
    /// No constructor creates these lists; assign one or check for null before reading or adding.
    /// </summary>
    public List<IdValuePair<double>> MonthlyInputList { get; set; }
    public List<IdValuePair<string>> MonthlyInputRemarksList { get; set; }
    public List<string> iTagList { get; set; }
    public List<IdValuePair<string>> TagValue { get; set; }
    #endregion
}

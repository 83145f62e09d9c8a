/*
 * One employee's line on a training attendance record, derived from EntityBase. It holds an int
 * status, remarks, and employee name and code beside iEmpId, linked back through
 * iTrainingAttendanceId.
 */
using System;
using ObdeLix.Infrastructure;

[Serializable]
public class TrainingAttendance_DetailsDS : EntityBase
{
    public TrainingAttendance_DetailsDS()
    {
    }

    /// <summary>
    /// Sets every property except iVersion, which stays 0 until assigned.
    /// </summary>
    public TrainingAttendance_DetailsDS(int iBodyId, int iTrainingAttendanceId, int iEmpId, int iStatus, string sRemarks, string sEmpName, string sEmpCode)
    {
        this.iBodyId = iBodyId;
        this.iTrainingAttendanceId = iTrainingAttendanceId;
        this.iEmpId = iEmpId;
        this.iStatus = iStatus;
        this.sRemarks = sRemarks;
        this.sEmpName = sEmpName;
        this.sEmpCode = sEmpCode;
    }

    public int iBodyId { get; set; }
    public int iTrainingAttendanceId { get; set; }
    public int iEmpId { get; set; }
    public int iStatus { get; set; }
    public string sRemarks { get; set; }

    public int iVersion { get; set; }

    public string sEmpName { get; set; }

    public string sEmpCode { get; set; }
}

/*
 * One employee's line on a training request, derived from EntityBase. It holds a short selection
 * flag and designation, department, position, status and pending-at text beside iEmpId, linked
 * back through iTrainingRequestId.
 */
using System;
using ObdeLix.Infrastructure;

[Serializable]
public class TrainingRequest_Employee_DetailsDS : EntityBase
{
    public TrainingRequest_Employee_DetailsDS()
    {
    }

    /// <summary>
    /// Sets nine arguments. sEmpName, sEmpCode and iVersion are not among them, so they stay null,
    /// null and 0 unless assigned. bSelected is a short, so passing an int variable needs a cast.
    /// </summary>
    public TrainingRequest_Employee_DetailsDS(int iBodyId, int iTrainingRequestId, int iEmpId,
                                    short bSelected, string sDesignation, string sDepartment, string sPosition,string sStatus,string sPendingAt)
    {
        this.iBodyId = iBodyId;
        this.iTrainingRequestId = iTrainingRequestId;
        this.iEmpId = iEmpId;
        this.bSelected = bSelected;
        this.sDesignation = sDesignation;
        this.sDepartment = sDepartment;
        this.sPosition = sPosition;
        this.sStatus = sStatus;
        this.sPendingAt = sPendingAt;
    }

    public int iBodyId { get; set; }
    public int iTrainingRequestId { get; set; }
    public int iEmpId { get; set; }
    public short bSelected { get; set; }
    public string sEmpName { get; set; }
    public string sEmpCode { get; set; }
    public string sDesignation { get; set; }
    public string sDepartment { get; set; }
    public string sPosition { get; set; }
    public string sStatus { get; set; }
    public string sPendingAt { get; set; }

    public int iVersion { get; set; }
}

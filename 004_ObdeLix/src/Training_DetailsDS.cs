/*
 * Plain serializable row of training schedule data: Int64 date and time values with string
 * counterparts, a row number, an initiation id and document number, a selection flag and a request
 * count. It does not derive from EntityBase and has no iVersion, and both constructors only store
 * values.
 */
using System;
using ObdeLix.Infrastructure;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;


[Serializable]
public class Training_DetailsDS
{
	public Training_DetailsDS(){
    }
    /// <summary>
    /// Copies all fifteen arguments into same-named properties. The parameterless constructor
    /// leaves strings null and numbers 0.
    /// </summary>
    public Training_DetailsDS(long dFromDate, long dToDate, long dFromTime, long dToTime, int iRowNo, int iInitiateTrainingId,
                              short iScheduledTypeId, short iRequestedBy, string sInitiateDocNo,short bSelected,
                              int iTrainingRequestCount, string sFromDate,string sToDate, string sFromTime,
                              string sToTime) 
    {
        this.dFromDate = dFromDate;
        this.dToDate = dToDate;
        this.dFromTime = dFromTime;
        this.dToTime = dToTime;
        this.iRowNo = iRowNo;
        this.iInitiateTrainingId = iInitiateTrainingId;
        this.iScheduledTypeId = iScheduledTypeId;
        this.iRequestedBy = iRequestedBy;
        this.sInitiateDocNo = sInitiateDocNo;
        this.bSelected = bSelected;
        this.iTrainingRequestCount = iTrainingRequestCount;
        this.sFromDate = sFromDate;
        this.sToDate = sToDate;
        this.sFromTime = sFromTime;
        this.sToTime = sToTime;
    }

    public Int64 dFromDate { get; set; }

    public Int64 dToDate { get; set; }

    public Int64 dFromTime { get; set; }

    public Int64 dToTime { get; set; }

    public int iRowNo { get; set; }

    public int iInitiateTrainingId { get; set; }

    public short iScheduledTypeId { get; set; }

    public short iRequestedBy { get; set; }

    public string sInitiateDocNo { get; set; }
    
    /// <summary>
    /// This is a short rather than a bool, so it is set and compared as a number, not as true or
    /// false.
    /// </summary>
    public short bSelected { get; set; }

    public int iTrainingRequestCount { get; set; }

    public string sFromDate { get; set; }

    public string sToDate { get; set; }

    public string sFromTime { get; set; }

    public string sToTime { get; set; }

}

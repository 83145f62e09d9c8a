/*
 * One line of a roaster request: the number of employees, from and to dates and times as four
 * separate long values, a pay rate, the header's iTransId, and a deleted flag.
 */
using System;
using ObdeLix.Infrastructure;

[Serializable]
public class RoasterRequest_DetailsDS : EntityBase
{
    //INST_TBHR_RoasterREQ_DT
    public RoasterRequest_DetailsDS()
    {
    }
    /// <summary>
    /// Copies the nine arguments. bIsDeleted is an int stored on the row, so a row marked deleted
    /// is still present in any list that holds it.
    /// </summary>
    public RoasterRequest_DetailsDS(int iBodyId, int iNoOfEmp, long dFromDate, long dFromTime, long dToDate, long dToTime, int iPayRate,int iTransId,int bIsDeleted)
    {
        this.iBodyId = iBodyId;
        this.iNoOfEmp = iNoOfEmp;
        this.dFromDate = dFromDate;
        this.dFromTime = dFromTime;
        this.dToDate = dToDate;
        this.dToTime = dToTime;
        this.iPayRate = iPayRate;
        this.iTransId = iTransId;
        this.bIsDeleted = bIsDeleted;
    }
    public int iBodyId { get; set; }
    public int iNoOfEmp { get; set; }
    /// <summary>
    /// Dates and times are split into four long values. Nothing here checks that the from values
    /// come before the to values.
    /// </summary>
    public long dFromDate { get; set; }
    public long dFromTime { get; set; }
    public long dToDate { get; set; }
    public long dToTime { get; set; }
    public int iPayRate { get; set; }
    public int iTransId { get; set; }
    public int iVersion { get; set; }
    public int bIsDeleted { get; set; }
}

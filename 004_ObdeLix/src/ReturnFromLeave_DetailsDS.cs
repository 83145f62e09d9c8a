/*
 * One per-leave-type row under a return-from-leave record. It holds the total, used and balance
 * amounts, the amount used now, and the leave's start and end dates.
 */
using System;
using ObdeLix.Infrastructure;

[Serializable]
public class ReturnFromLeave_DetailsDS : EntityBase
{
    public ReturnFromLeave_DetailsDS()
    {
        // Sets every numeric field to 0 and sLeaveName to an empty string, so a new row never
        // carries a null name. The two date fields and iVersion keep their default of 0.
        iReturnFromLeaveId = 0;
        iBodyId = 0;
        iTransId = 0;
        iLeaveType = 0;
        fUsedNow = 0;
        iTotalLeaves = 0;
        iUsed = 0;
        sLeaveName = string.Empty;
        iBalance = 0;
    }
    //INST_TBHR_RET_FRM_LEAVE_DTL

    public int iReturnFromLeaveId { get; set; }
    public float iTotalLeaves { get; set; }
    public float iUsed { get; set; }
    public string sLeaveName { get; set; }
    public float iBalance { get; set; }
    public int iBodyId { get; set; }
    public int iTransId { get; set; }
    public int iLeaveType { get; set; }
    public float fUsedNow { get; set; }
    public long dLeaveStartDate { get; set; }
    public long dLeaveEndDate { get; set; }
    public int iVersion { get; set; }
}

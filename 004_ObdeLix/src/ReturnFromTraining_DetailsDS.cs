/*
 * One leave-type row for a return from training, holding the total, used and balance amounts and
 * the amount used now, all as floats. It has the same shape as ReturnFromLeave_DetailsDS but uses
 * f-prefixed names and implements IEntityBase directly.
 */
using System;
using ObdeLix.Infrastructure;

[Serializable]
public class ReturnFromTraining_DetailsDS : IEntityBase
{
    public ReturnFromTraining_DetailsDS()
    {
    }
    //INST_TBHR_RET_FRM_TRN_DETAILS
    public ReturnFromTraining_DetailsDS(int iBodyId, int iReturnFromTrainingId, int iLeaveType, float fUsedNow, string sLeaveName, float fTotalLeaves, float fUsedLeaves, float fBalance)
    {
        // Copies the eight arguments. Unlike ReturnFromLeave_DetailsDS, the parameterless
        // constructor here sets nothing, so sLeaveName starts as null on that path.
        this.iBodyId = iBodyId;
        this.iReturnFromTrainingId = iReturnFromTrainingId;
        this.iLeaveType = iLeaveType;
        this.fUsedNow = fUsedNow;
        this.sLeaveName = sLeaveName;
        this.fTotalLeaves = fTotalLeaves;
        this.fUsedLeaves = fUsedLeaves;
        this.fBalance = fBalance;
    }

    public int iBodyId { get; set; }
    public int iReturnFromTrainingId { get; set; }
    public int iLeaveType { get; set; }
    public float fUsedNow { get; set; }
    public string sLeaveName { get; set; }
    public float fTotalLeaves { get; set; }
    public float fUsedLeaves { get; set; }
    public float fBalance { get; set; }
    public int iVersion { get; set; }
}

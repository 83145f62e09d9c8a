/*
 * One bond record for a return from training: bond type as a number and as text, bond value, file
 * path and remarks. It implements IEntityBase directly instead of deriving from EntityBase.
 */
using System;
using ObdeLix.Infrastructure;


[Serializable]
public class ReturnFromTraining_Bond_DetailsDS : IEntityBase
{
    public ReturnFromTraining_Bond_DetailsDS()
    {
    }
    //INST_TBHR_RET_FRM_TRN_BOND_DTL
    public ReturnFromTraining_Bond_DetailsDS(int iBodyId, int iReturnFromTrainingId, int iBondType, float fBondValue, string sFilePath, string sRemarks, string sBondType)
    {
        // Copies the seven arguments to the matching properties. iVersion is left at 0.
        this.iBodyId = iBodyId;
        this.iReturnFromTrainingId = iReturnFromTrainingId;
        this.iBondType = iBondType;
        this.fBondValue = fBondValue;
        this.sFilePath = sFilePath;
        this.sRemarks = sRemarks;
        this.sBondType = sBondType;
    }

    public int iBodyId { get; set; }
    public int iReturnFromTrainingId { get; set; }
    public int iBondType { get; set; }
    public float fBondValue { get; set; }
    public string sFilePath { get; set; }
    public string sRemarks { get; set; }
    public string sBondType { get; set; }
    public int iVersion { get; set; }
}

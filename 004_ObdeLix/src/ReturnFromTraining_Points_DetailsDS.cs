/*
 * One points row for a return from training: points type, points, validity period type and length,
 * and remarks. It implements IEntityBase directly.
 */
using System;
using ObdeLix.Infrastructure;

[Serializable]
public class ReturnFromTraining_Points_DetailsDS : IEntityBase
{
    public ReturnFromTraining_Points_DetailsDS()
    {
    }
    //INST_TBHR_RET_FRM_TRN_POINTS_DTL
    public ReturnFromTraining_Points_DetailsDS(int iBodyId, int iReturnFromTrainingId, string iPointsType, float fPoints, string iValidityPeriodType, float fValidityPeriod, string sRemarks)
    {
        // Copies the seven arguments to the matching properties. iVersion stays 0.
        this.iBodyId = iBodyId;
        this.iReturnFromTrainingId = iReturnFromTrainingId;
        this.iPointsType = iPointsType;
        this.fPoints = fPoints;
        this.iValidityPeriodType = iValidityPeriodType;
        this.fValidityPeriod = fValidityPeriod;
        this.sRemarks = sRemarks;
    }

    public int iBodyId { get; set; }
    public int iReturnFromTrainingId { get; set; }
    /// <summary>
    /// Both type fields hold strings, so no numeric range applies to them in this class.
    /// </summary>
    public string iPointsType { get; set; }
    public float fPoints { get; set; }
    public string iValidityPeriodType { get; set; }
    public float fValidityPeriod { get; set; }
    public string sRemarks { get; set; }
    public int iVersion { get; set; }
}

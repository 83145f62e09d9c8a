/*
 * Serializable EntityBase record for one employee's line in a multiple-employee training return.
 * It holds schedule and return dates, late days, score, grade, bond, cost, points and validity
 * data, plus created and modified stamps. The twenty-three-argument constructor fills every
 * property except iVersion. ReturnFromTraining_MultipleEmployeesDS holds a list of these rows.
 */
using System;

[Serializable]
public class ReturnFromTrainingDetails_MultipleEmployeesDS : ObdeLix.Infrastructure.EntityBase
{
    #region created One

    /// <summary>
    /// Leaves all values at defaults: zeros and null strings.
    /// </summary>
    public ReturnFromTrainingDetails_MultipleEmployeesDS()
    {

    }

    public ReturnFromTrainingDetails_MultipleEmployeesDS(int iBodyId, int iEmpId, long dTrainingStartDate, long dTrainingEndDate, long dReturnDate, int iLateDays, string sRemarks, double fScore, int iGradeDetailId, int iBondType, double fBondValue, string sFilePath, double fTotalCost, int iPointsType, float fPoints, int iValidityPeriodType, float fValidityPeriod, long dCreatedDate, int iCreatedBy, long dModifiedDate, int iModifiedBy, string sGrade, string sPointsType)
    {
        this.iBodyId =        iBodyId;
        this.iEmpId =        iEmpId;
        this.dTrainingStartDate =        dTrainingStartDate;
        this.dTrainingEndDate =        dTrainingEndDate;
        this.dReturnDate =        dReturnDate;
        this.iLateDays =        iLateDays;
        this.sRemarks =        sRemarks;
        this.fScore =        fScore;
        this.iGradeDetailId =        iGradeDetailId;
        this.iBondType =        iBondType;
        this.fBondValue =        fBondValue;
        this.sFilePath =        sFilePath;
        this.fTotalCost =        fTotalCost;
        this.iPointsType =        iPointsType;
        this.fPoints =        fPoints;
        this.iValidityPeriodType =        iValidityPeriodType;
        this.fValidityPeriod =        fValidityPeriod;
        this.dCreatedDate =        dCreatedDate;
        this.iCreatedBy =        iCreatedBy;
        this.dModifiedDate =        dModifiedDate;
        this.iModifiedBy =        iModifiedBy;
        this.sGrade =        sGrade;
        this.sPointsType =        sPointsType;
    }
    #endregion

    #region Variables
    public int iBodyId { get; set; }
    public int iEmpId { get; set; }
    /// <summary>
    /// Dates, including created and modified, are stored as long rather than DateTime, so no date
    /// checks apply here.
    /// </summary>
    public long dTrainingStartDate { get; set; }
    public long dTrainingEndDate { get; set; }
    public long dReturnDate { get; set; }
    public int iLateDays { get; set; }
    public string sRemarks { get; set; }
    /// <summary>
    /// fScore, fBondValue and fTotalCost are double, while fPoints and fValidityPeriod are float.
    /// </summary>
    public double fScore { get; set; }
    public int iGradeDetailId { get; set; }
    public int iBondType { get; set; }
    public double fBondValue { get; set; }
    public string sFilePath { get; set; }
    /// <summary>
    /// sGrade and sPointsType are text beside the ids iGradeDetailId and iPointsType; nothing here
    /// keeps them in step.
    /// </summary>
    public string sGrade { get; set; }
    public string sPointsType { get; set; }
    public double fTotalCost { get; set; }
    public int iPointsType { get; set; }
    public float fPoints { get; set; }
    public int iValidityPeriodType { get; set; }
    public float fValidityPeriod { get; set; }
    public long dCreatedDate { get; set; }
    public int iCreatedBy { get; set; }
    public long dModifiedDate { get; set; }
    public int iModifiedBy { get; set; }
    /// <summary>
    /// Not a constructor argument; stays 0 until set.
    /// </summary>
    public int iVersion { get; set; }
    #endregion
}

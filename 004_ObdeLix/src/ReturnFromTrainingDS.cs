/*
 * Serializable record of an employee returning from a scheduled training. It holds the training
 * and return dates, late days, score and grade, bond terms, an attached file, and created,
 * modified and approval fields. It can own four kinds of child data: leave detail rows, cost rows,
 * a single bond record and points rows, and each child type carries an iReturnFromTrainingId
 * value. The bond type and value appear both on this header and in the bond detail object, and
 * nothing here keeps the two in step.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

[Serializable]
public class ReturnFromTrainingDS : EntityBase
{
    public ReturnFromTrainingDS()
    {
    }
    //INST_TBHR_RET_FRM_TRN
    public ReturnFromTrainingDS(int iTransId, int iTrainingScheduleId, string sDocNo, int iEmpId, long dTrainingStartDate, long dTrainingEndDate, long dReturnDate, int iLateDays, string sRemarks, int iCreatedBy, long dCreatedDate, int iModifiedBy, long dModifiedDate, int iApprovalStatus, float fScore, int iGradeDetailId, string sGrade, int iBondType, float fBondValue, string sFilePath, string sBondType, short bFromMultipleEmployeesScreen, string sFileName, string sFileType)
    {
        // Copies all twenty-four arguments. None of the three child lists or the bond object is
        // created here, so they stay null until assigned, and iVersion stays 0.
        this.iTransId = iTransId;
        this.iTrainingScheduleId = iTrainingScheduleId;
        this.sDocNo = sDocNo;
        this.iEmpId = iEmpId;
        this.dTrainingStartDate = dTrainingStartDate;
        this.dTrainingEndDate = dTrainingEndDate;
        this.dReturnDate = dReturnDate;
        this.iLateDays = iLateDays;
        this.sRemarks = sRemarks;
        this.iCreatedBy = iCreatedBy;
        this.dCreatedDate = dCreatedDate;
        this.iModifiedBy = iModifiedBy;
        this.dModifiedDate = dModifiedDate;
        this.iApprovalStatus = iApprovalStatus;
        this.fScore = fScore;
        this.iGradeDetailId = iGradeDetailId;
        this.sGrade = sGrade;
        this.iBondType = iBondType;
        this.fBondValue = fBondValue;
        this.sFilePath = sFilePath;
        this.sBondType = sBondType;
        this.bFromMultipleEmployeesScreen = bFromMultipleEmployeesScreen;
        this.sFileName = sFileName;
        this.sFileType = sFileType;
    }

    public int iTransId { get; set; }
    public int iTrainingScheduleId { get; set; }
    public string sDocNo { get; set; }
    public int iEmpId { get; set; }
    public long dTrainingStartDate { get; set; }
    public long dTrainingEndDate { get; set; }
    public long dReturnDate { get; set; }
    /// <summary>
    /// Late days are an int here, while ReturnFromLeaveDS keeps them as a float, so only whole days
    /// fit.
    /// </summary>
    public int iLateDays { get; set; }
    public string sRemarks { get; set; }
    public int iCreatedBy { get; set; }
    public long dCreatedDate { get; set; }
    public int iModifiedBy { get; set; }
    public long dModifiedDate { get; set; }
    public float fScore { get; set; }
    public int iGradeDetailId { get; set; }
    public string sGrade { get; set; }
    /// <summary>
    /// The bond type is held both as a number here and as text in sBondType. Both are stored as
    /// given, with no lookup between them.
    /// </summary>
    public int iBondType { get; set; }
    public float fBondValue { get; set; }
    public string sFilePath { get; set; }
    public string sBondType { get; set; }
    /// <summary>
    /// A short used as a flag. The class gives it no meaning beyond the stored number.
    /// </summary>
    public short bFromMultipleEmployeesScreen { get; set; }
    public int iVersion { get; set; }
    public int iApprovalStatus { get; set; }
    public string sFileName { get; set; }
    public string sFileType { get; set; }

    /// <summary>
    /// The three children here are Lists, but the bond detail is a single object, so one return
    /// carries at most one bond record.
    /// </summary>
    public List<ReturnFromTraining_DetailsDS> returnFromTraining_DetailsDS { get; set; }
    public List<ReturnFromTraining_Cost_DetailsDS> returnFromTraining_Cost_DetailsDS { get; set; }
    public ReturnFromTraining_Bond_DetailsDS returnFromTraining_Bond_DetailsDS { get; set; }
    public List<ReturnFromTraining_Points_DetailsDS> returnFromTraining_Points_DetailsDS { get; set; }
}

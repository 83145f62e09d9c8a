/*
 * Serializable EntityBase header for a multiple-employee training return. It holds transaction,
 * schedule and course ids, a document number and a flag, with a child list of
 * ReturnFromTrainingDetails_MultipleEmployeesDS rows.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class ReturnFromTraining_MultipleEmployeesDS : ObdeLix.Infrastructure.EntityBase
{
    #region created One
    public ReturnFromTraining_MultipleEmployeesDS()
    {

    }

    public ReturnFromTraining_MultipleEmployeesDS(int iTransId, int iTrainingScheduleId, int iCourseId, string sDocNo, short bFromMultipleEmployeesScreen)
    {
        this.iTransId = iTransId;
        this.iTrainingScheduleId =        iTrainingScheduleId;
        this.iCourseId =        iCourseId;
        this.sDocNo =        sDocNo;
        this.bFromMultipleEmployeesScreen = bFromMultipleEmployeesScreen;
    }
    #endregion

    #region Variables
    public int iTransId { get; set; }
    public int iTrainingScheduleId { get; set; }
    public int iCourseId { get; set; }
    /// <summary>
    /// A short, not a bool, so any integer fits; nothing here limits it to 0 or 1.
    /// </summary>
    public short bFromMultipleEmployeesScreen { get; set; }
    public string sDocNo { get; set; }
    public int iVersion { get; set; }
    #endregion
    #region ChildList
    /// <summary>
    /// Neither constructor creates this list, so it is null until assigned.
    /// </summary>
    public List<ReturnFromTrainingDetails_MultipleEmployeesDS> returnFromTrainingDetails_MultipleEmployeesDS { get; set; }
    #endregion
}

/*
 * One line of a training plan: employee, skill, course and trainer identifiers held as strings, a
 * float cost, selection and deletion flags held as int, an employee name, and optional rule
 * conditions of type RulesConditionsDetailsDS from ObdeLix.DS.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using ObdeLix.DS;

[Serializable]
public class TrainingPlan_DetailsDS : IEntityBase
{
    public TrainingPlan_DetailsDS()
    {
    }

    /// <summary>
    /// rulesConditionsDetailsDS is optional and defaults to null, so a call without it leaves the
    /// property null. sEmpName, bSelected, bIsDeleted and iVersion are not set here.
    /// </summary>
    public TrainingPlan_DetailsDS(int iBodyId, int iTrainingPlanId, string iEmployeeId, string iSkillId, string iCourseId, string iTrainerId, float fCost , List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null)
    {
        this.iBodyId = iBodyId;
        this.iTrainingPlanId = iTrainingPlanId;
        this.iEmployeeId = iEmployeeId;
        this.iSkillId = iSkillId;
        this.iCourseId = iCourseId;
        this.iTrainerId = iTrainerId;
        this.fCost = fCost;
        this.rulesConditionsDetailsDS = rulesConditionsDetailsDS;
    }

    public int iBodyId { get; set; }
    public int iTrainingPlanId { get; set; }
    public string iEmployeeId { get; set; }
    public string iSkillId { get; set; }
    public string iCourseId { get; set; }
    public string iTrainerId { get; set; }
    public float fCost { get; set; }
    public int iVersion { get; set; }
    public string sEmpName { get; set; }
    public int bSelected { get; set; }
    public int bIsDeleted { get; set; }
    public List<RulesConditionsDetailsDS> rulesConditionsDetailsDS { get; set; }  
}

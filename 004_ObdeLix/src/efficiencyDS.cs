/*
 * Small data holders for appraisal and goal-sheet data: an integer scale range, a grade with a
 * weightage, an employee code with a name, the status of one goal-sheet question with its target
 * and achieved values, and KPI information for a goal-sheet period. Each class derives from
 * EntityBase and only stores values; none of them computes scores or checks ranges. None of the
 * classes here carries the Serializable attribute.
 */
using ObdeLix.Infrastructure;

/// <summary>
/// Holds an integer scale range. Nothing enforces that Minvalue is less than or equal to Maxvalue.
/// </summary>
public class ScaleBasedDS : EntityBase
{

    public ScaleBasedDS()
    { 

    
    }
    /// <summary>
    /// Takes the minimum first and then the maximum. Swapping them at a call site still compiles,
    /// because both are int.
    /// </summary>
    public ScaleBasedDS(int Minvalue ,int Maxvalue)
    {
        this.Maxvalue = Maxvalue;
        this.Minvalue = Minvalue;

    }
    public int Maxvalue { get; set; }
    public int Minvalue { get; set; }
    public int iVersion { get; set; }
  
}
/// <summary>
/// A grade label paired with its weightage as a float.
/// </summary>
public class GradeBasedDS : EntityBase
{
    public GradeBasedDS()
    { 

    
    }
    /// <summary>
    /// Copies both arguments. iVersion stays 0.
    /// </summary>
    public GradeBasedDS(string Gvalue, float fWeigtage)
    {
        this.Gvalue = Gvalue;
        this.fWeigtage = fWeigtage;
    
    }

    public string Gvalue { get; set; }
    public float fWeigtage { get; set; }
    public int iVersion { get; set; }
}
/// <summary>
/// An employee code held as an int, paired with a name.
/// </summary>
public class EmpNameCodeDS : EntityBase
{
    public EmpNameCodeDS()
    {



    }

    /// <summary>
    /// Copies both arguments. iVersion stays 0.
    /// </summary>
    public EmpNameCodeDS(int iEmpCode, string sEmpName)
    {
        this.iEmpCode = iEmpCode;
        this.sEmpName = sEmpName;


    }

    public int iEmpCode { get; set; }
    public string sEmpName { get; set; }
    public int iVersion { get; set; }

}
/// <summary>
/// Status of one goal-sheet question for one employee. It holds the question and its description,
/// several float weightages, the scale or grade choice, base and maximum scores, a calculation
/// type, and decimal target and achieved values. Unlike the other classes here, it has no iVersion
/// property.
/// </summary>
public class GoalSheetStatusDS : EntityBase
{
    //sName,iEmpId, iQbId, iFlowDoc, iInitiateGoalShetId, dTargetValue, dAchievedValue, iBodyId, sQuestion, fweightage, iApplicationicon

    public GoalSheetStatusDS()
    {
    }

    /// <summary>
    /// Copies all eighteen arguments. The iInitiateGoalSheetId parameter is stored in the property
    /// spelled iInitiateGoalShetId, so reading code must use that spelling.
    /// </summary>
    public GoalSheetStatusDS(string sName, int iEmpId, int iQbId, int iFlowDoc, int iInitiateGoalSheetId, decimal dTargetValue, decimal dAchievedValue, int iBodyId,string sQuestion,float fweightage, int iApplicationicon, int iScaleGrade, float fqweightage, float fTotalWeightage, string sDescription, int iBasePointScore, int iMaxScore, int iCaluculationType)
    {
        this.sName = sName;
        this.iEmpId = iEmpId;
        this.iQbId = iQbId;
        this.iFlowDoc = iFlowDoc;
        this.iInitiateGoalShetId = iInitiateGoalSheetId;
        this.dTargetValue = dTargetValue;
        this.dAchievedValue = dAchievedValue;
        this.iBodyId = iBodyId;
        this.sQuestion = sQuestion;
        this.fweightage = fweightage;
        this.iApplicationicon = iApplicationicon;
        this.iScaleGrade = iScaleGrade;
        this.fqweightage = fqweightage;
        this.fTotalWeightage = fTotalWeightage;
        this.sDescription = sDescription;
        this.iBasePointScore = iBasePointScore;
        this.iMaxScore = iMaxScore;
        this.iCaluculationType = iCaluculationType;
    }
    public int iBasePointScore { get; set; }
    public int iMaxScore { get; set; }
    public int iCaluculationType { get; set; }
    public string sDescription { get; set; }
    public float fqweightage { get; set; }
    public float fTotalWeightage { get; set; }
    public int iScaleGrade { get; set; }
    public int iApplicationicon { get; set; }
    public float fweightage { get; set; }
    public string sQuestion { get; set; }
    public int iBodyId { get; set; }
    public string sName { get; set; }
    public int iEmpId { get; set; }
    public int iQbId { get; set; }
    public int iFlowDoc { get; set; }
    public int iInitiateGoalShetId { get; set; }
    /// <summary>
    /// These two values are decimal, so unlike the float weightages they hold base-ten values
    /// exactly.
    /// </summary>
    public decimal dTargetValue { get; set; }
    public decimal dAchievedValue { get; set; }
}
/// <summary>
/// KPI information for one goal sheet: questionnaire, goal-sheet id, weightage, name, period label,
/// and the start and end dates.
/// </summary>
public class KPIInformationDS : EntityBase
{
    public KPIInformationDS()
    {
    }
    /// <summary>
    /// The start and end dates arrive as int and widen implicitly into the long properties. A
    /// caller holding long values must cast them down before using this constructor.
    /// </summary>
    public KPIInformationDS(int iQuestionnaireId,int iInitiateGoalSheetId,float fweightage, string sName, string sPeriod, int iGoalSheetStartDate, int iGoalSheetEndDate)
    {

        this.iQuestionnaireId = iQuestionnaireId;
        this.iInitiateGoalSheetId = iInitiateGoalSheetId;
        this.fweightage = fweightage;
        this.sName = sName;
        this.sPeriod = sPeriod;
        this.iGoalSheetStartDate = iGoalSheetStartDate;
        this.iGoalSheetEndDate = iGoalSheetEndDate;
    }
    /// <summary>
    /// These are long values, while the constructor accepts only int for them.
    /// </summary>
    public long iGoalSheetStartDate { get; set; }
    public long iGoalSheetEndDate { get; set; }
    public string sPeriod { get; set; }
    public int iQuestionnaireId { get; set; }
    public int iInitiateGoalSheetId { get; set; }
    public float fweightage { get; set; }
    public string sName { get; set; }

}

/*
 * Holds one entry with a priority id, the lower-case sname, a type as both text and number, and a
 * component id.
 */
using ObdeLix.Infrastructure;
using System;

/// <summary>
/// This program will list all Priority FormulaEval Actions DataStructure.
/// </summary>
[Serializable]
public class Priority_FormulaEvalDS : EntityBase
{

    public Priority_FormulaEvalDS()
    {

    }

    /// <summary>
    /// iComponentId is not a parameter, so it stays zero until set directly.
    /// </summary>
    public Priority_FormulaEvalDS(int iPriorityId, string sname, string sType, int iType)
    {
        this.iPriorityId = iPriorityId;
        this.sname = sname;
        this.sType = sType;
        this.iType = iType;

    }

    public int iPriorityId { get; set; }
    public string sname { get; set; }
    public string sType { get; set; }
    public int iType { get; set; }

    /// <summary>
    /// iVersion
    /// </summary>
    public int iVersion { get; set; }
    public int iComponentId { get; set; }


}

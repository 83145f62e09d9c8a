using ObdeLix.Infrastructure;
using System;

/// <summary>
/// This program will list all Priority OverTime Actions DataStructure.
/// </summary>
[Serializable]
public class Priority_OverTimeDS : EntityBase
{

    public Priority_OverTimeDS()
    {

    }

    /// <summary>
    /// One overtime item in a priority order, keyed by iPriorityId.
    /// </summary>
    public Priority_OverTimeDS(int iPriorityId, string sType, int iTypeId)
    {
        this.iPriorityId = iPriorityId;
        this.sType = sType;
        this.iTypeId = iTypeId;

    }

    public int iPriorityId { get; set; }
    public string sType { get; set; }
    public int iTypeId { get; set; }

    /// <summary>
    /// iVersion
    /// </summary>
    public int iVersion { get; set; }


}

/*
 * Holds one priority entry with type text and a type id; the three-argument constructor leaves
 * iVersion, iBodyId and iComponentId at zero until set.
 */
using ObdeLix.Infrastructure;
using System;

[Serializable]
public class Priority_LeavesDS : IEntityBase
{

    public Priority_LeavesDS()
    {
    }

    public Priority_LeavesDS(int iPriorityId, string sType, int iTypeId)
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
    public int iBodyId { get; set; }
    public int iComponentId { get; set; }
}

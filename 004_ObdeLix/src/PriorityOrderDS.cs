/*
 * Holds one priority order header: a name, a date kept as long, remarks and iPriorityId. The
 * four-argument constructor copies these as given while iVersion stays zero.
 */
using ObdeLix.Infrastructure;
using System;

/// <summary>
/// This program will list all PriorityOrder Actions DataStructure.
/// </summary>
[Serializable]
public class PriorityOrderDS : EntityBase
{

    public PriorityOrderDS()
    {

    }

    public PriorityOrderDS(string sName, long dDate, string sRemarks, int iPriorityId)
    {
        this.sName = sName;
        this.dDate = dDate;
        this.sRemarks = sRemarks;
        this.iPriorityId = iPriorityId;

    }

    public string sName { get; set; }
    public long dDate { get; set; }
    public string sRemarks { get; set; }
    /// <summary>
    /// The other Priority_ types each carry an iPriorityId of their own.
    /// </summary>
    public int iPriorityId { get; set; }

    /// <summary>
    /// iVersion
    /// </summary>
    public int iVersion { get; set; }

}

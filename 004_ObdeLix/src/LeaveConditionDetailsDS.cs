/*
 * Serializable records for leave conditions. LeaveConditionDetailsDS pairs a transaction id and a
 * value with a list of LeaveBodyData id/value string pairs. LeaveCondition_TemplateDS links a
 * transaction to a template over a from/to range held as long values, with a deletion flag.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

[Serializable]
public class LeaveConditionDetailsDS : IEntityBase
{
    public LeaveConditionDetailsDS()
    { }

    /// <summary>
    /// Only this constructor creates leaveBodyData, as an empty list; after the parameterless
    /// constructor the list stays null.
    /// </summary>
    public LeaveConditionDetailsDS(int iTransId, string sValue)
    {
        this.iTransId = iTransId;
        this.sValue = sValue;
        leaveBodyData = new List<LeaveBodyData>();

    }
    public List<LeaveBodyData> leaveBodyData { get; set; }
    public int iTransId { get; set; }
    public string sValue { get; set; }
    public int iVersion { get; set; }


}
[Serializable]
public class LeaveBodyData
{
    public string Id { get; set; }
    public string Value { get; set; }
    public LeaveBodyData()
    {
    }
}

[Serializable]
public class LeaveCondition_TemplateDS : IEntityBase
{
    public LeaveCondition_TemplateDS()
    { }

    /// <summary>
    /// Sets every property except iVersion, which stays 0 unless assigned.
    /// </summary>
    public LeaveCondition_TemplateDS(int iTransId, int iTemplateId, long dFromDate, long dToDate, string sSelectedTemplate, bool bIsDeleted)
    {
        this.iTransId = iTransId;
        this.iTemplateId = iTemplateId;
        this.dFromDate = dFromDate;
        this.dToDate = dToDate;
        this.sSelectedTemplate = sSelectedTemplate;
        this.bIsDeleted = bIsDeleted;
    }

    public int iTransId { get; set; }
    public int iTemplateId { get; set; }
    public long dFromDate { get; set; }
    public long dToDate { get; set; }
    public string sSelectedTemplate { get; set; }
    public int iVersion { get; set; }
    public bool bIsDeleted { get; set; }
}

/*
 * Holds one detail row of a text-file template: table and field identifiers kept as strings, a
 * level, a type, parent and own GuId strings, a body id, master and date filter strings, and a
 * heading flag held as int. The parameterless constructor leaves everything at defaults.
 */
using System;
using ObdeLix.Infrastructure;

[Serializable]
public class TextFileTemplate_DetailsDS : IEntityBase
{
    public TextFileTemplate_DetailsDS()
    { }

    /// <summary>
    /// Sets all thirteen arguments on the same-named properties; iVersion is not among them and
    /// stays 0. The three filter strings arrive in the order master, from, to.
    /// </summary>
    public TextFileTemplate_DetailsDS(int iTransId, string iTableId, int iLevel, string iParentFieldId,
        string iLinkFieldId, int iTypeId, string sParentGuId, string sGuId, int iBodyId, string sMasterFilter,
        string sFromDateFilter, string sToDateFilter, int isHeadings)
    {
        this.iTransId = iTransId;
        this.iTableId = iTableId;
        this.iLevel = iLevel;
        this.iParentFieldId = iParentFieldId;
        this.iLinkFieldId = iLinkFieldId;
        this.iTypeId = iTypeId;
        this.sParentGuId = sParentGuId;
        this.sGuId = sGuId;
        this.iBodyId = iBodyId;
        this.sToDateFilter = sToDateFilter;
        this.sFromDateFilter = sFromDateFilter;
        this.sMasterFilter = sMasterFilter;
        this.isHeadings = isHeadings;
    }

    public int isHeadings { get; set; }
    public string sToDateFilter { get; set; }
    public string sFromDateFilter { get; set; }
    public string sMasterFilter { get; set; }
    public int iTransId { get; set; }
    public int iBodyId { get; set; }
    public string iTableId { get; set; }
    public int iLevel { get; set; }
    public string iParentFieldId { get; set; }
    public string iLinkFieldId { get; set; }
    public int iTypeId { get; set; }
    public int iVersion { get; set; }
    public string sParentGuId { get; set; }
    public string sGuId { get; set; }


}

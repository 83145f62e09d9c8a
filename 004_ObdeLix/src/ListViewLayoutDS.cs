/*
 * Describes a module's tables and the fields each one exposes to a list-view layout, with
 * LVModuleTablesDS holding its LVFieldsDS entries in the fields list.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

public class LVModuleTablesDS : EntityBase
{
    public int iTableId { get; set; }
    public string sTableName { get; set; }
    /// <summary>
    /// No constructor creates this list, so it is null until a caller assigns it.
    /// </summary>
    public List<LVFieldsDS> fields { get; set; }
    public int Id1 { get; set; }
}

public class LVFieldsDS : EntityBase
{
    /// <summary>
    /// ID is a public long field, while the other identifiers here are int properties.
    /// </summary>
    public long ID;
    public int iFieldId { get; set; }
    public int iParentFieldId { get; set; }
    public int iSubParentFieldId { get; set; }
    public string sCaption { get; set; }
    public Boolean bIsFromCurrentModule { get; set; }
    public int iParentModuleId { get; set; }
    public int iDataTypeId { get; set; }
    public int iModuleType { get; set; }
    public int iDisplayControlType { get; set; }
    public string sModuleName { get; set; }
    public string sGroupName { get; set; }
}

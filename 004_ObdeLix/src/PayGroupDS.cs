/*
 * Serializable pay group header with name, description, type, an int hide flag and its detail
 * rows.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;
using ObdeLix.DS;

[Serializable]
public class PayGroupDS : EntityBase
{
    public PayGroupDS()
    {
    }

    /// <summary>
    /// iType, iVersion and payGroupDetailsList keep their defaults.
    /// </summary>
    public PayGroupDS(int iPayGroupID, string sName, string sDescription, int bHidePayGroup)
    {
        this.iPayGroupID = iPayGroupID;
        this.sName = sName;
        this.sDescription = sDescription;
        this.bHidePayGroup = bHidePayGroup;
    }

    public int iPayGroupID { get; set; }
    public string sName { get; set; }
    public string sDescription { get; set; }
    public int iVersion { get; set; }
    public int iType { get; set; }
    /// <summary>
    /// Stored as an int, not a bool.
    /// </summary>
    public int bHidePayGroup { get; set; }
    /// <summary>
    /// Null until a caller assigns it.
    /// </summary>
    public List<PayGroup_DetailsDS> payGroupDetailsList { get; set; }
}

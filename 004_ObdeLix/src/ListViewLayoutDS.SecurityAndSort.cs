/*
 * Two serializable records keyed to a list-view layout through iLayoutId: ListViewSecurityDS pairs
 * a layout with a role and a bShortList flag, and ListViewSortDS holds one sort entry for a field
 * of that layout.
 */
using ObdeLix.Infrastructure;
using System;

[Serializable]
public class ListViewSecurityDS : EntityBase
{
    public ListViewSecurityDS()
    { }

    /// <summary>
    /// Copies each argument into the same-named property; iVersion stays 0.
    /// </summary>
    public ListViewSecurityDS(int iSecurityId, int iLayoutId, int iRoleId, bool bShortList)
    {
        this.iSecurityId = iSecurityId;
        this.iLayoutId = iLayoutId;
        this.iRoleId = iRoleId;
        this.bShortList = bShortList;
    }

    public int iSecurityId { get; set; }
    public int iLayoutId { get; set; }
    public int iRoleId { get; set; }
    public bool bShortList { get; set; }
    public int iVersion { get; set; }
}

[Serializable]
public class ListViewSortDS : EntityBase
{
    /// <summary>
    /// iParentFieldId and iFieldId are public fields, not properties, unlike every other member of
    /// this class.
    /// </summary>
    public int iParentFieldId;
    public int iFieldId;

    public ListViewSortDS()
    { }

    /// <summary>
    /// Sets layout, field, sort flag and sort id; iParentFieldId, IsDeleted and iVersion keep their
    /// defaults of 0 or false.
    /// </summary>
    public ListViewSortDS(int iLayoutId, int iFieldId, bool bType, int iListViewSortId)
    {
        this.iLayoutId = iLayoutId;
        this.iFieldId = iFieldId;
        this.bType = bType;
        this.iListViewSortId = iListViewSortId;
    }

    public int iLayoutId { get; set; }
    public bool bType { get; set; }
    public int iListViewSortId { get; set; }
    public bool IsDeleted { get; set; }
    public int iVersion { get; set; }
}

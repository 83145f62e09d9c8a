/*
 * Serializable row placing a designation at a node of an organization structure, linked to its
 * parent through iParentNodeID.
 */
using ObdeLix.Infrastructure;
using System;

[Serializable]
public class OrgStructureDesignation_DetailsDS : EntityBase
{
    public OrgStructureDesignation_DetailsDS()
    { }

    /// <summary>
    /// Sets all properties except iVersion; bIsDeleted also keeps its default.
    /// </summary>
    public OrgStructureDesignation_DetailsDS(int iOrgDesignationID, int iOrgStructureID, int iNodeID, int iParentNodeID, int iDesignationID, string sDescription)
    {
        this.iOrgDesignationID = iOrgDesignationID;
        this.iOrgStructureID = iOrgStructureID;
        this.iNodeID = iNodeID;
        this.iParentNodeID = iParentNodeID;
        this.iDesignationID = iDesignationID;
        this.sDescription = sDescription;
    }

    public int iOrgDesignationID { get; set; }
    public int iOrgStructureID { get; set; }
    public int iNodeID { get; set; }
    /// <summary>
    /// Rows form a tree by matching iParentNodeID to another row's iNodeID within the same
    /// iOrgStructureID.
    /// </summary>
    public int iParentNodeID { get; set; }
    public int iDesignationID { get; set; }
    public string sDescription { get; set; }
    public int iVersion { get; set; }
    /// <summary>
    /// bIsDeleted is a public field, not a property, and no constructor sets it, so new rows start
    /// as false.
    /// </summary>
    public bool bIsDeleted;
}

/*
 * Serializable row placing an employee at a node of an organization structure, with parent links,
 * a leaf flag, display values, and a list of leaf-node detail rows.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;
using ObdeLix.DS;

[Serializable]
public class OrgStructure_DetailsDS : EntityBase
{
    public OrgStructure_DetailsDS()
    { }

    /// <summary>
    /// The constructor fills the stored keys, description and leaf flag. It leaves EmpName,
    /// iParentEmpId, iParentLoginId, iLevel, iVersion, bIsDeleted and the leaf list at their
    /// defaults.
    /// </summary>
    public OrgStructure_DetailsDS(int iOrgStructureDetailsID, int iNodeID, int iParentNodeID, int iEmpId, int iOrgStructureID, string sDescription, bool bIsLeafNode)
    {
        this.iOrgStructureDetailsID = iOrgStructureDetailsID;
        this.iNodeID = iNodeID;
        this.iParentNodeID = iParentNodeID;
        this.iEmpId = iEmpId;
        this.iOrgStructureID = iOrgStructureID;
        this.sDescription = sDescription;
        this.bIsLeafNode = bIsLeafNode;
    }

    /// <summary>
    /// EmpName, the parent employee and login ids, and iLevel have no constructor parameter;
    /// callers must set them.
    /// </summary>
    public string EmpName { get; set; }
    public int iParentEmpId { get; set; }
    public int iParentLoginId { get; set; }
    public int iLevel { get; set; }
    public int iOrgStructureDetailsID { get; set; }
    public int iNodeID { get; set; }
    public int iParentNodeID { get; set; }
    public int iEmpId { get; set; }
    public int iOrgStructureID { get; set; }
    public bool bIsLeafNode { get; set; }
    public string sDescription { get; set; }
    public int iVersion { get; set; }
    /// <summary>
    /// bIsDeleted is a public field rather than a property and starts false.
    /// </summary>
    public bool bIsDeleted;
    /// <summary>
    /// Null until assigned; bIsLeafNode is stored separately and is not derived from this list.
    /// </summary>
    public List<OrgStructureLeafNode_DetailsDS> orgStructureNodeLeafDetailsList { get; set; }
}

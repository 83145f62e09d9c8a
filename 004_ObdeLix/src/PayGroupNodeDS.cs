/*
 * Serializable tree node of a pay group detail. Nodes link by iParentNodeID to iNodeID, with a
 * master id, a level, a leaf flag and an optional PayGroupLeafNodeDS holding the leaf's settings.
 */
using ObdeLix.Infrastructure;
using System;

[Serializable]
public class PayGroupNodeDS : EntityBase
{
    public PayGroupNodeDS()
    { }

    /// <summary>
    /// iPayGroupId, payGroupNodeInformation, bIsLeafNode, iLevel and iVersion are left at their
    /// defaults.
    /// </summary>
    public PayGroupNodeDS(int iPayGroupNodeId, int iMasterID, int iPayGroupDetailsId, int iParentNodeID, int iNodeID, string sDescription)
    {
        this.iPayGroupNodeId = iPayGroupNodeId;
        this.iMasterID = iMasterID;
        this.iPayGroupDetailsId = iPayGroupDetailsId;
        this.iParentNodeID = iParentNodeID;
        this.iNodeID = iNodeID;
        this.sDescription = sDescription;
    }

    public int iPayGroupNodeId { get; set; }
    public int iMasterID { get; set; }
    public int iPayGroupDetailsId { get; set; }
    public int iParentNodeID { get; set; }
    public int iNodeID { get; set; }
    public string sDescription { get; set; }
    public int iVersion { get; set; }
    /// <summary>
    /// A public field initialized to 0, unlike the surrounding properties.
    /// </summary>
    public int iPayGroupId = 0;
    /// <summary>
    /// Null unless assigned; bIsLeafNode is stored separately and does not check whether this is
    /// set.
    /// </summary>
    public PayGroupLeafNodeDS payGroupNodeInformation { get; set; }
    public bool bIsLeafNode { get; set; }
    public int iLevel { get; set; }
}

/*
 * Serializable row linking a pay group leaf node to one master id, with two public context id
 * fields that start at 0.
 */
using ObdeLix.Infrastructure;
using System;

[Serializable]
public class PayGroupLeafNode_DetailsDS : EntityBase
{
    public PayGroupLeafNode_DetailsDS()
    { }

    /// <summary>
    /// Sets the three ids; iVersion, iPayGroupDetailsId and iPayGroupId keep their defaults.
    /// </summary>
    public PayGroupLeafNode_DetailsDS(int iPayGroupLeafNodeDetailsId, int iPayGroupLeafNodeID, int iMasterID)
    {
        this.iPayGroupLeafNodeDetailsId = iPayGroupLeafNodeDetailsId;
        this.iPayGroupLeafNodeID = iPayGroupLeafNodeID;
        this.iMasterID = iMasterID;
    }

    public int iPayGroupLeafNodeDetailsId { get; set; }
    public int iPayGroupLeafNodeID { get; set; }
    public int iMasterID { get; set; }
    public int iVersion { get; set; }
    /// <summary>
    /// Public fields with 0 initializers that no constructor sets.
    /// </summary>
    public int iPayGroupDetailsId = 0;
    public int iPayGroupId = 0;
}

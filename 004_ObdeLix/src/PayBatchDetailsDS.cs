/*
 * Serializable detail row linking a pay batch (iTransId) to one pay group (iPayGroupId) through
 * its own iBodyId.
 */
using ObdeLix.Infrastructure;
using System;

[Serializable]
public class PayBatchDetailsDS : IEntityBase
{
    public PayBatchDetailsDS()
    {
    }

    /// <summary>
    /// Sets the three ids; iVersion stays 0.
    /// </summary>
    public PayBatchDetailsDS(int iBodyId, int iTransId, int iPayGroupId)
    {
        this.iBodyId = iBodyId;
        this.iTransId = iTransId;
        this.iPayGroupId = iPayGroupId;
    }

    public int iBodyId { get; set; }
    public int iTransId { get; set; }
    public int iPayGroupId { get; set; }
    public int iVersion { get; set; }
}

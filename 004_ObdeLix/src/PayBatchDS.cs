/*
 * Serializable pay batch header that implements IEntityBase rather than deriving from EntityBase,
 * holding one detail object and a list of detail rows.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

[Serializable]
public class PayBatchDS : IEntityBase
{
    /// <summary>
    /// The default constructor creates an empty detail object and an empty list, so both are
    /// non-null.
    /// </summary>
    public PayBatchDS()
    {
        payBatchDetailsDS = new PayBatchDetailsDS();
        payBatchDetailsList = new List<PayBatchDetailsDS>();
    }

    /// <summary>
    /// This constructor sets only the three scalar properties. payBatchDetailsDS and
    /// payBatchDetailsList stay null, so callers using it must assign them before use.
    /// </summary>
    public PayBatchDS(int iTransId, string sName, string sRemarks)
    {
        this.iTransId = iTransId;
        this.sName = sName;
        this.sRemarks = sRemarks;
    }

    public int iTransId { get; set; }
    public string sName { get; set; }
    public string sRemarks { get; set; }
    public int iVersion { get; set; }
    public PayBatchDetailsDS payBatchDetailsDS { get; set; }
    public List<PayBatchDetailsDS> payBatchDetailsList { get; set; }
}

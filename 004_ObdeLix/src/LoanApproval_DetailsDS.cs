/*
 * Serializable row for one dated installment of a loan approval, splitting the installment into
 * principle and interest, with a deletion flag.
 */
using ObdeLix.Infrastructure;
using System;

[Serializable]
public class LoanApproval_DetailsDS : EntityBase
{
    public LoanApproval_DetailsDS()
    { }

    /// <summary>
    /// The argument order (principle, interest, installment) differs from the assignment order
    /// below, but each value still goes to its same-named property.
    /// </summary>
    public LoanApproval_DetailsDS(int iTransId, long dDate, float fPrinciple, float fInterest, float fInstallmentAmount, int iBodyId)
    {
        this.iTransId = iTransId;
        this.dDate = dDate;
        this.fInstallmentAmount = fInstallmentAmount;
        this.fInterest = fInterest;
        this.fPrinciple = fPrinciple;
        this.iBodyId = iBodyId;
    }

    public int iTransId { get; set; }
    public long dDate { get; set; }
    public float fPrinciple { get; set; }
    public float fInterest { get; set; }
    public float fInstallmentAmount { get; set; }
    public int iBodyId { get; set; }
    /// <summary>
    /// Neither constructor sets bIsDeleted, so new rows start as false.
    /// </summary>
    public bool bIsDeleted { get; set; }
    public int iVersion { get; set; }
}

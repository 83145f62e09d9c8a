/*
 * One cost line for a return from training: name, amount, refund, payment type as an id and as
 * text, and two short flags. It implements IEntityBase directly rather than deriving from
 * EntityBase.
 */
using System;
using ObdeLix.Infrastructure;

[Serializable]
public class ReturnFromTraining_Cost_DetailsDS : IEntityBase
{
    public ReturnFromTraining_Cost_DetailsDS()
    {
    }
    //INST_TBHR_RET_FRM_TRN_COST_DTL
    public ReturnFromTraining_Cost_DetailsDS(int iBodyId, int iReturnFromTrainingId, string sName, string sAmount, float fRefund, string sRemarks, int iPaymentTypeId, short bRefund, string sPaymentType, short bBond)
    {
        // Copies all ten arguments. sPaymentType comes before bBond in the signature; swapping
        // them at a call site fails to compile only because their types differ.
        this.iBodyId = iBodyId;
        this.iReturnFromTrainingId = iReturnFromTrainingId;
        this.sName = sName;
        this.sAmount = sAmount;
        this.fRefund = fRefund;
        this.sRemarks = sRemarks;
        this.iPaymentTypeId = iPaymentTypeId;
        this.bRefund = bRefund;
        this.bBond = bBond;
        this.sPaymentType = sPaymentType;

    }

    public int iBodyId { get; set; }
    public int iReturnFromTrainingId { get; set; }
    public string sName { get; set; }
    /// <summary>
    /// The amount is a string while the refund is a float, so any arithmetic between them needs a
    /// parse first.
    /// </summary>
    public string sAmount { get; set; }
    public float fRefund { get; set; }
    public string sRemarks { get; set; }
    public string sPaymentType { get; set; }
    public int iPaymentTypeId { get; set; }
    /// <summary>
    /// Both of these shorts serve as flags. The class stores them without checking for any
    /// particular values.
    /// </summary>
    public short bRefund { get; set; }
    public short bBond { get; set; }
    public int iVersion { get; set; }
}

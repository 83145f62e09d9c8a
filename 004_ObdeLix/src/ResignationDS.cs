/*
 * Serializable record of one employee resignation: type, reason, effective date, remarks, address,
 * document number and approval state.
 */
using System;
using ObdeLix.Infrastructure;

[Serializable]
public class ResignationDS : EntityBase
{
    public ResignationDS()
    {
    }
    //INST_TBHR_RESIGNATION
    public ResignationDS(int iTransId, int iEmpId, long dDate, int iType, string sReason, long dEffectiveDate, string sRemarks, string sAddress, string sDocNo, int iApprovalStatus)
    {
        // Copies the arguments to their matching properties. iVersion is not a parameter and stays
        // 0.
        this.iTransId = iTransId;
        this.iEmpId = iEmpId;
        this.dDate = dDate;
        this.iType = iType;
        this.sReason = sReason;
        this.dEffectiveDate = dEffectiveDate;
        this.sRemarks = sRemarks;
        this.sAddress = sAddress;
        this.sDocNo = sDocNo;
        this.iApprovalStatus = iApprovalStatus;
        this.iNextToApprove = iNextToApprove;
    }
    public int iTransId { get; set; }
    public int iEmpId { get; set; }
    /// <summary>
    /// dDate and dEffectiveDate are long values, and this class does not interpret them as dates.
    /// </summary>
    public long dDate { get; set; }
    public int iType { get; set; }
    public string sReason { get; set; }
    public long dEffectiveDate { get; set; }
    public string sRemarks { get; set; }
    public string sAddress { get; set; }
    public string sDocNo { get; set; }
    public int iVersion { get; set; }
    public int iApprovalStatus { get; set; }
    public int iNextToApprove { get; set; }
}

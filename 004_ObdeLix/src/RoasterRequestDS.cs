/*
 * Header of a roaster request: document number, date, remarks, and approval and modified fields.
 * It holds a list of RoasterRequest_DetailsDS rows and, alongside the list, one separate detail
 * object.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

[Serializable]
public class RoasterRequestDS : EntityBase
{
    public RoasterRequestDS()
    {
        // Both the list and the single detail start as empty instances, so callers can add or bind
        // to them at once.
        roasterRequest_DetailsDSList = new List<RoasterRequest_DetailsDS>();
        roasterRequest_DetailsDS = new RoasterRequest_DetailsDS();
    }
    //INST_TBHR_Roaster_REQUEST_TRN
    public RoasterRequestDS(int iTransId,string sDocNo,long dDate, string sRemarks, int iApprovalStatus,int iNextToApprove, long iCreatedDate, int iModifiedBy, long iModifiedDate,int iApprovedBy)
    {
        // Sets ten fields only. This path leaves the detail list and the single detail null, and
        // leaves iApprovalDate, iCreatedBy and iVersion at 0.
        this.iTransId = iTransId;
        this.sDocNo = sDocNo;
        this.dDate = dDate;
        this.sRemarks = sRemarks;
        this.iApprovalStatus = iApprovalStatus;
        this.iNextToApprove = iNextToApprove;
        this.iCreatedDate = iCreatedDate;
        this.iModifiedBy = iModifiedBy;
        this.iModifiedDate = iModifiedDate;
        this.iApprovedBy = iApprovedBy;
    }

    public List<RoasterRequest_DetailsDS> roasterRequest_DetailsDSList { get; set; }
    public RoasterRequest_DetailsDS roasterRequest_DetailsDS { get; set; }
    public int iTransId { get; set; }
    public string sDocNo { get; set; }
    public long dDate { get; set; }
    public string sRemarks { get; set; }
    public int iApprovalStatus { get; set; }
    public int iNextToApprove { get; set; }
    public long iCreatedDate { get; set; }
    public int iModifiedBy { get; set; }
    public long iModifiedDate { get; set; }
    public int iApprovedBy { get; set; }
    public int iApprovalDate { get; set; }
    public long iCreatedBy { get; set; }
    public int iVersion { get; set; }
}

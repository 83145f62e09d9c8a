/*
 * Serializable record of returning what was taken out through a request form. It links to the
 * request through sRequestDocNo. It repeats the request's employee, type, dates and reason beside
 * its own return date, remarks, and modified and approval fields.
 */
using System;
using ObdeLix.Infrastructure;

[Serializable]
public class ReturnFormDS : EntityBase
{
    public ReturnFormDS()
    {
    }
    //INST_TBHR_RETURN_FORM
    public ReturnFormDS(int iTransId, string sDocNo, string sRequestDocNo, long dDate, long dReturnDate, string sReturnRemarks, long iCreatedDate, int iModifiedBy, long iModifiedDate, int iApprovalStatus, int iNextToApprove, int iApprovedBy, long iApprovalDate, int iEmpId, int iTypeOfReqId, long dRequestDate, long dExpReturnDate, string sReasonForRequest)
    {
        // Copies all eighteen arguments. The request fields come last in the signature, after the
        // approval fields, so positional callers must keep that order. iVersion stays 0.
        this.iTransId = iTransId;
        this.sDocNo = sDocNo;
        this.sRequestDocNo = sRequestDocNo;
        this.dDate = dDate;
        this.dReturnDate = dReturnDate;
        this.sReturnRemarks = sReturnRemarks;
        this.iCreatedDate = iCreatedDate;
        this.iModifiedBy = iModifiedBy;
        this.iModifiedDate = iModifiedDate;
        this.iApprovalStatus = iApprovalStatus;
        this.iNextToApprove = iNextToApprove;
        this.iApprovedBy = iApprovedBy;
        this.iApprovalDate = iApprovalDate;
        this.iEmpId = iEmpId;
        this.iTypeOfReqId = iTypeOfReqId;
        this.dRequestDate = dRequestDate;
        this.dExpReturnDate = dExpReturnDate;
        this.sReasonForRequest = sReasonForRequest;
    }

    public int iTransId { get; set; }
    public string sDocNo { get; set; }
    /// <summary>
    /// This is the link back to the originating request. Nothing here checks that the copied
    /// request fields below agree with the request it names.
    /// </summary>
    public string sRequestDocNo { get; set; }
    public long dDate { get; set; }
    public long dReturnDate { get; set; }
    public string sReturnRemarks { get; set; }
    public long iCreatedDate { get; set; }
    public int iModifiedBy { get; set; }
    public long iModifiedDate { get; set; }
    public int iApprovalStatus { get; set; }
    public int iNextToApprove { get; set; }
    public int iApprovedBy { get; set; }
    public long iApprovalDate { get; set; }
    public int iVersion { get; set; }
    public int iEmpId { get; set; }
    public int iTypeOfReqId { get; set; }
    public long dRequestDate { get; set; }
    public long dExpReturnDate { get; set; }
    public string sReasonForRequest { get; set; }
}

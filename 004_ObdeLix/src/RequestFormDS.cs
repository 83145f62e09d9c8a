/*
 * Serializable record of one employee request form. It holds the request type, the request and
 * expected return dates, the reason, and an attachment described by a GUID string, a file name and
 * a file type, along with modified and approval fields. ReturnFormDS repeats these request fields
 * next to its own return details and refers back to a request through sRequestDocNo.
 */
using System;
using ObdeLix.Infrastructure;

[Serializable]
public class RequestFormDS : EntityBase
{
    public RequestFormDS()
    {
    }
    //INST_TBHR_REQUEST_FORM
    public RequestFormDS(int iTransId, string sDocNo, long dDate, int iEmpId, int iTypeOfReqId, long dRequestDate, long dExpReturnDate, string sReasonForRequest, string sGuId, string sFileName, string sFileType, long iCreatedDate, int iModifiedBy, long iModifiedDate, int iApprovalStatus, int iNextToApprove, int iApprovedBy, long iApprovalDate)
    {
        // Copies all eighteen arguments to the matching properties without any checks. iVersion is
        // not part of the signature and stays 0.
        this.iTransId = iTransId;
        this.sDocNo = sDocNo;
        this.dDate = dDate;
        this.iEmpId = iEmpId;
        this.iTypeOfReqId = iTypeOfReqId;
        this.dRequestDate = dRequestDate;
        this.dExpReturnDate = dExpReturnDate;
        this.sReasonForRequest = sReasonForRequest;
        this.sGuId = sGuId;
        this.sFileName = sFileName;
        this.sFileType = sFileType;
        this.iCreatedDate = iCreatedDate;
        this.iModifiedBy = iModifiedBy;
        this.iModifiedDate = iModifiedDate;
        this.iApprovalStatus = iApprovalStatus;
        this.iNextToApprove = iNextToApprove;
        this.iApprovedBy = iApprovedBy;
        this.iApprovalDate = iApprovalDate;
    }

    public int iTransId { get; set; }
    public string sDocNo { get; set; }
    public long dDate { get; set; }
    public int iEmpId { get; set; }
    public int iTypeOfReqId { get; set; }
    public long dRequestDate { get; set; }
    public long dExpReturnDate { get; set; }
    public string sReasonForRequest { get; set; }
    /// <summary>
    /// The attachment is referenced only by these three strings. No file content is held in this
    /// object.
    /// </summary>
    public string sGuId { get; set; }
    public string sFileName { get; set; }
    public string sFileType { get; set; }
    public long iCreatedDate { get; set; }
    public int iModifiedBy { get; set; }
    public long iModifiedDate { get; set; }
    public int iApprovalStatus { get; set; }
    public int iNextToApprove { get; set; }
    public int iApprovedBy { get; set; }
    public long iApprovalDate { get; set; }
    public int iVersion { get; set; }
}

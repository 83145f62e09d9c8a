/*
 * Holds one trainer feedback header: its question paper, the initiating feedback record, document
 * number and date, remarks, and creator, modifier and approval fields. The per-question rows sit
 * in a list of TrainerFeedback_DetailsDS.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

[Serializable]
public class TrainerFeedbackDS : IEntityBase
{
    public TrainerFeedbackDS()
    {
    }

    /// <summary>
    /// Copies fourteen arguments. iVersion stays 0 and trainerFeedback_DetailsDSList stays null, so
    /// code adding rows after either constructor has to create the list first.
    /// </summary>
    public TrainerFeedbackDS(int iTransId, int iInitiateTrainingFeedbackId, int iQuestionPaperId, string sDocNo, long dDate, string sRemarks, int iCreatedBy, int iModifiedBy, int iApprovalStatus, int iApprovedBy, long iApprovalDate, int iNextToApprove, long iCreatedDate, long iModifiedDate)
    {
        this.iTransId = iTransId;
        this.iInitiateTrainingFeedbackId = iInitiateTrainingFeedbackId;
        this.iQuestionPaperId = iQuestionPaperId;
        this.sDocNo = sDocNo;
        this.dDate = dDate;
        this.sRemarks = sRemarks;
        this.iCreatedBy = iCreatedBy;
        this.iModifiedBy = iModifiedBy;
        this.iApprovalStatus = iApprovalStatus;
        this.iApprovedBy = iApprovedBy;
        this.iApprovalDate = iApprovalDate;
        this.iNextToApprove = iNextToApprove;
        this.iCreatedDate = iCreatedDate;
        this.iModifiedDate = iModifiedDate;
    }

    public int iTransId { get; set; }
    public int iInitiateTrainingFeedbackId { get; set; }
    public int iQuestionPaperId { get; set; }
    public string sDocNo { get; set; }
    public long dDate { get; set; }
    public string sRemarks { get; set; }
    public int iCreatedBy { get; set; }
    public int iModifiedBy { get; set; }
    public int iApprovalStatus { get; set; }
    public int iApprovedBy { get; set; }
    /// <summary>
    /// iApprovalDate, iCreatedDate and iModifiedDate are long, not int. Assigning one from an int
    /// widens implicitly, while copying one into an int needs a cast.
    /// </summary>
    public long iApprovalDate { get; set; }

    public int iNextToApprove { get; set; }

    public long iCreatedDate { get; set; }

    public long iModifiedDate { get; set; }

    public int iVersion { get; set; }

    public List<TrainerFeedback_DetailsDS> trainerFeedback_DetailsDSList { get; set; }

}

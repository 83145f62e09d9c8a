/*
 * Holds one employee row of an appraisal initiation. It stores keys, the flow document as both a
 * number and a text, a selection flag, cutoff and appraisal dates, and the appraisal period. It
 * also carries display fields such as code, name, joining date, score, status and pending-at. The
 * constructor copies eleven values, while display fields, score and version stay at their
 * defaults.
 */
using ObdeLix.Infrastructure;
using System;
using System.Web;
using Focus.Common.DataStructs;

namespace ObdeLix.DataStructs
{
    /// <summary>
    /// This class is used to describe document details
    /// </summary>
    [Serializable]
    public class Initiate_Appraisal_DetailsDS : EntityBase
    {
        public Initiate_Appraisal_DetailsDS()
        {
        }
        public Initiate_Appraisal_DetailsDS(int iBodyId, int iInitiateAppraisalId, int iEmpId, long iFlowDoc, int iSelected, long iCutoffDate, long iAppraisalDate, string sFlowDoc, long iAppraisalStartDate, long iAppraisalEndDate, string sAppraisalDate)
        {
            this.iBodyId = iBodyId;
            this.iInitiateAppraisalId = iInitiateAppraisalId;
            this.iEmpId = iEmpId;
            this.iFlowDoc = iFlowDoc;
            this.sFlowDoc = sFlowDoc;
            this.iSelected = iSelected;
            this.iCutoffDate = iCutoffDate;
            this.iAppraisalDate = iAppraisalDate;
            this.iAppraisalStartDate = iAppraisalStartDate;
            this.iAppraisalEndDate = iAppraisalEndDate;
            this.sAppraisalDate = sAppraisalDate;
        }

        /// <summary>
        /// Dates appear both as longs (iAppraisalDate, iAppraisalStartDate, iAppraisalEndDate) and
        /// as the separate text sAppraisalDate. The class does not derive one from the other.
        /// </summary>
        public string sAppraisalDate { get; set; }
        public long iAppraisalStartDate {get;set;}
        public long iAppraisalEndDate {get;set;}
        public string sEmpCode {get;set;}
        public string sEmpName { get; set; }
        public long dDateOfJoining { get; set; }
        public string sDateOfJoining { get; set; }
        public int iBodyId { get; set; }
        public int iInitiateAppraisalId { get; set; }
        public int iEmpId { get; set; }
        public long iFlowDoc { get; set; }
        public string sFlowDoc { get; set; }
        public int iSelected { get; set; }
        public long iCutoffDate { get; set; }
        public long iAppraisalDate { get; set; }
        /// <summary>
        /// fScore is not a constructor parameter, so it reads 0 until set. A score of 0 therefore
        /// cannot be told apart from an unset one here.
        /// </summary>
        public decimal fScore { get; set; }
        public int iVersion { get; set; }
        public string Status { get; set; }
        public string PendingAt { get; set; }


    }
}

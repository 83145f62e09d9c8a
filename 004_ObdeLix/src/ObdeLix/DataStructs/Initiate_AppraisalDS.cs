/*
 * Describes the header of an appraisal initiation: document number, date, from/to range, appraisal
 * type and the list of per-employee appraisal rows.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;
using System.Web;
using Focus.Common.DataStructs;

namespace ObdeLix.DataStructs
{
    /// <summary>
    /// This class is used to describe document details
    /// </summary>
    [Serializable]
    public class Initiate_AppraisalDS : EntityBase
    {
        public Initiate_AppraisalDS()
        {
        }
        public Initiate_AppraisalDS(int iTransId, string sDocNo, long dDate, long dFromDate, long dToDate, int iAppraisalType) 
        {
            this.iTransId = iTransId;
            this.sDocNo = sDocNo;
            this.dDate = dDate;
            this.dFromDate = dFromDate;
            this.dToDate = dToDate;
            this.iAppraisalType = iAppraisalType;
            // Unlike the other header classes, this constructor creates an empty list, so rows can
            // be added at once. The parameterless constructor still leaves the list null.
            this.initiate_Appraisal_DetailsDS = new List<Initiate_Appraisal_DetailsDS>();
        }

        public int iTransId {get;set;}
        public string sDocNo {get;set;}
        public long dDate {get;set;}
        public long dFromDate {get;set;}
        public long dToDate {get;set;}
        public int iAppraisalType {get;set;}
        public int iVersion {get;set;}

        /// <summary>
        /// Each element is an Initiate_Appraisal_DetailsDS carrying its own iInitiateAppraisalId.
        /// </summary>
        public List<Initiate_Appraisal_DetailsDS> initiate_Appraisal_DetailsDS { get; set; }
  }
}

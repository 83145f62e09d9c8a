/*
 * Holds an appraisal hike transaction for one job grade: id, name, remarks and document number,
 * with a list of tuPay_AppraisalHike_DetailsDS rows.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class AppraisalHikeDS : IEntityBase
    {
        /// <summary>
        /// Starts the detail list empty so rows can be added without a null check.
        /// </summary>
        public AppraisalHikeDS()
        {
          tuPay_AppraisalHike_DetailsDSlst = new List<tuPay_AppraisalHike_DetailsDS>();

        }

        /// <summary>
        /// tuPay_AppraisalHike_DetailsDSlst is not assigned by this constructor, so it is null
        /// until set.
        /// </summary>
        public AppraisalHikeDS(int iTransid, string sName,int iJobGrade, string sRemarks,string sDocNo)
        {
            this.iTransid = iTransid;
            this.sName = sName;
            this.iJobGrade = iJobGrade;
            this.sRemarks = sRemarks;
            this.sDocNo = sDocNo;
        }
        public int iTransid { get; set; }
        public string sName { get; set; }
        public int iJobGrade { get; set; }
        public string sRemarks { get; set; }
        public string sDocNo { get; set; }
        /// <summary>
        /// Set by neither constructor, so it stays 0 unless assigned.
        /// </summary>
        public int iVersion { get; set; }

        public List<tuPay_AppraisalHike_DetailsDS> tuPay_AppraisalHike_DetailsDSlst { get; set; }
    }
}

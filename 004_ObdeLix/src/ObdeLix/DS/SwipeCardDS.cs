/*
 * Holds a swipe-card transaction for an employee over a from/to range, with pay code,
 * pay-frequency period, approval status and document number. Its detail rows are kept in
 * swipeCardDetailsList as SwipeCard_DetailsDS objects.
 */
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class SwipeCardDS : Infrastructure.EntityBase
    {
        /// <summary>
        /// Leaves swipeCardDetailsList null; only the full constructor creates it.
        /// </summary>
        public SwipeCardDS()
        {

        }

        /// <summary>
        /// Creates an empty swipeCardDetailsList. iVersion, iMonth and sRemarks are not set here
        /// and keep their defaults (0, 0 and null).
        /// </summary>
        public SwipeCardDS(int iTransId,int iEmpId,Int64 dFromDate,Int64 dToDate,
            int iSwipeType,Int64 dDateIn,int iPayCode,int iPayFrequencyPeriodId,
            int iApprovalStatus,int iAllowSwipeCodes,string sDocNo)
        {
            this.iTransId = iTransId;
            this.iEmpId = iEmpId;
            this.dFromDate = dFromDate;
            this.dToDate = dToDate;
            this.iSwipeType = iSwipeType;
            this.dDateIn = dDateIn;
            this.iPayCode = iPayCode;
            this.iPayFrequencyPeriodId = iPayFrequencyPeriodId;
            this.iApprovalStatus = iApprovalStatus;
            this.iAllowSwipeCodes = iAllowSwipeCodes;
            this.sDocNo = sDocNo;
            swipeCardDetailsList = new List<SwipeCard_DetailsDS>();
        }

        #region Properties
        public int iTransId { get; set; }
        public int iEmpId { get; set; }
        public int iPayCode { get; set; }
        public Int64 dFromDate { get; set; }
        public Int64 dToDate { get; set; }
        public Int64 dDateIn { get; set; }
        public string sDocNo { get; set; }
        public int iSwipeType { get; set; }
        public int iPayFrequencyPeriodId { get; set; }
        public int iVersion { get; set; }
        public int iApprovalStatus { get; set; }
        public int iAllowSwipeCodes { get; set; }

        public List<SwipeCard_DetailsDS> swipeCardDetailsList { get; set; }
        public int iMonth { get; set; }

        public string sRemarks { get; set; }
        
        #endregion
    }
}

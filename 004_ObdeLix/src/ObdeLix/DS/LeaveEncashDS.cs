/*
 * Holds a leave-encashment document for one employee and its detail rows, one per leave type. The
 * header keeps the document number, date, type, payment month and a final settlement id. No
 * constructor creates LeaveEncash_DetailsDSList, so it is null until assigned.
 */
#region NameSpaces

using System;
using Focus.DashBoard.DataStructs;
using ObdeLix.Infrastructure;
using System.Collections;
using System.Collections.Generic;

#endregion

namespace ObdeLix.DS
{
    #region LeaveEncashDS
    [Serializable]

    public class LeaveEncashDS : EntityBase
    {
        public LeaveEncashDS()
        { }
        /// <summary>
        /// iApprovalStatus and iVersion are not parameters and stay 0 after this constructor.
        /// </summary>
        public LeaveEncashDS(int iTransId,
            int iEmpId,
            long dDate,
            string sRemarks,
            int iType,
            int iFinalSettlementID, string sDocNo, int iPaymentMonth)
        {
            this.iTransId = iTransId;
            this.iEmpId = iEmpId;
            this.dDate = dDate;
            this.sRemarks = sRemarks;
            this.iType = iType;
            this.iFinalSettlementID = iFinalSettlementID;
            this.sDocNo = sDocNo;
            this.iPaymentMonth = iPaymentMonth;
        }

        public string sDocNo { get; set; }
        public int iTransId { get; set; }     
        public int iApprovalStatus { get; set; }
        public int iEmpId { get; set; }
        public long dDate { get; set; } 
        public string sRemarks { get; set; }
        public int iType { get; set; }
        public int iFinalSettlementID { get; set; }     
        public int iVersion { get; set; }
        public int iPaymentMonth { get; set; }

        public IList<LeaveEncash_DetailsDS> LeaveEncash_DetailsDSList { get; set; }



    }
    #endregion

    #region LeaveEncash_DetailsDS
    [Serializable]
    public class LeaveEncash_DetailsDS : EntityBase
    {
        /// <summary>
        /// Zeroes the numeric fields and sets sLeaveName to string.Empty, so a fresh row has a
        /// blank name rather than null. fEncash, iLeaveEncashDetailsID, iLeaveEncashID and iVersion
        /// are left at their default of 0.
        /// </summary>
        public LeaveEncash_DetailsDS()
        {



            iBodyId = 0;
            iTransId = 0;
            iLeaveType = 0;
            iTotalLeaves = 0;
            fUsed = 0;
            sLeaveName = string.Empty;
            fBalance = 0;
            fAmount = 0;


        }

        public int iBodyId { get; set; }
        public int iTransId { get; set; }
        public int iLeaveEncashDetailsID { get; set; }
        public int iLeaveEncashID { get; set; }
        public int iLeaveType { get; set; }
        public float fEncash { get; set; }
        public int iVersion { get; set; }
        /// <summary>
        /// Despite the i prefix this is a float, so leave totals can hold fractions such as 1.5.
        /// </summary>
        public float iTotalLeaves { get; set; }
        public float fUsed { get; set; }
        public string sLeaveName { get; set; }
        public float fBalance { get; set; }
        public float fAmount { get; set; }
    }
    #endregion
}

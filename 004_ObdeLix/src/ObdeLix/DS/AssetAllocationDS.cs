/*
 * Records one asset allocation to an employee: document number and date, asset and quantity,
 * allocation date and description, audit fields and approval state, with no behaviour.
 */
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class AssetAllocationDS : Infrastructure.EntityBase
    {
        public AssetAllocationDS()
        {

        }

        /// <summary>
        /// Every property except iVersion is set from the 15 positional arguments, several of them
        /// adjacent ints, so a swapped pair such as iEmpId and iAssetId compiles silently; iVersion
        /// stays 0.
        /// </summary>
        public AssetAllocationDS(int iTransId, string sDocNo, long dDate, int iEmpId, int iAssetId, int iQuantiy, long dAllocationDate, string sDescription, long iCreatedDate, int iModifiedBy, long iModifiedDate, int iApprovalStatus, int iNextToApprove, int iApprovedBy, long iApprovalDate)
        {
            this.iTransId = iTransId;
            this.sDocNo = sDocNo;
            this.dDate = dDate;
            this.iEmpId = iEmpId;
            this.iAssetId = iAssetId;
            this.iQuantiy = iQuantiy;
            this.dAllocationDate = dAllocationDate;
            this.sDescription = sDescription;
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
        public int iAssetId { get; set; }
        public int iQuantiy { get; set; }
        public long dAllocationDate { get; set; }
        public string sDescription { get; set; }
        /// <summary>
        /// Despite the i prefix, the created, modified and approval dates are longs.
        /// </summary>
        public long iCreatedDate { get; set; }
        public int iModifiedBy { get; set; }
        public long iModifiedDate { get; set; }
        /// <summary>
        /// iApprovalStatus, iNextToApprove, iApprovedBy and iApprovalDate are independent values;
        /// setting one does not change the others.
        /// </summary>
        public int iApprovalStatus { get; set; }
        public int iNextToApprove { get; set; }
        public int iApprovedBy { get; set; }
        public long iApprovalDate { get; set; }
        public int iVersion { get; set; }
    }
}

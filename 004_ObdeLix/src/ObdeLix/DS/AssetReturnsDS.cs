/*
 * Records the return of an allocated asset: return document number, dates and description, audit
 * and approval fields, and a copy of the allocation details (allocation document number, employee,
 * asset, quantity, date and description).
 */
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class AssetReturnsDS : Infrastructure.EntityBase
    {

        public AssetReturnsDS()
        {

        }
        /// <summary>
        /// The parameter order differs from the assignment order: sAllocationDocNo comes before
        /// sReturnDescription, and both are strings, so swapped arguments compile. For example,
        /// passing "AL-1" then "Damaged" in those two places sets sAllocationDocNo to "AL-1" and
        /// sReturnDescription to "Damaged". iVersion is not set and stays 0.
        /// </summary>
        public AssetReturnsDS(int iTransId, string sDocNo, long dDate, long dAssetReturnDate, long iCreatedDate, int iModifiedBy, long iModifiedDate, int iApprovalStatus, int iNextToApprove, int iApprovedBy, long iApprovalDate, string sAllocationDocNo, string sReturnDescription, int iEmpId, int iAssetId, int iQuantiy, long dAllocationDate, string sDescription)
        {
            this.iTransId = iTransId;
            this.sDocNo = sDocNo;
            this.dDate = dDate;
            this.dAssetReturnDate = dAssetReturnDate;
            this.iCreatedDate = iCreatedDate;
            this.iModifiedBy = iModifiedBy;
            this.iModifiedDate = iModifiedDate;
            this.iApprovalStatus = iApprovalStatus;
            this.iNextToApprove = iNextToApprove;
            this.iApprovedBy = iApprovedBy;
            this.iApprovalDate = iApprovalDate;
            this.sReturnDescription = sReturnDescription;
            this.sAllocationDocNo = sAllocationDocNo;
            this.iEmpId = iEmpId;
            this.iAssetId = iAssetId;
            this.iQuantiy = iQuantiy;
            this.dAllocationDate = dAllocationDate;
            this.sDescription = sDescription;
        }

        public int iTransId { get; set; }
        public string sDocNo { get; set; }
        public long dDate { get; set; }
        public long dAssetReturnDate { get; set; }
        public long iCreatedDate { get; set; }
        public int iModifiedBy { get; set; }
        public long iModifiedDate { get; set; }
        public int iApprovalStatus { get; set; }
        public int iNextToApprove { get; set; }
        public int iApprovedBy { get; set; }
        public long iApprovalDate { get; set; }
        public int iVersion { get; set; }
        public string sReturnDescription { get; set; }
        public string sAllocationDocNo { get; set; }
        /// <summary>
        /// These five properties reuse the names of the matching fields on AssetAllocationDS.
        /// </summary>
        public int iEmpId { get; set; }
        public int iAssetId { get; set; }
        public int iQuantiy { get; set; }
        public long dAllocationDate { get; set; }
        public string sDescription { get; set; }
    }
}

/*
 * Serializable asset line under an asset header that pairs an asset id and name with
 * return-on-vacation and return-on-final-settlement flags.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS 
{
    [Serializable]
    public class EmployeeAsset_DetailsDS : IEntityBase
    {
        public EmployeeAsset_DetailsDS()
        { }

        public EmployeeAsset_DetailsDS(int iBodyId,int iTransId,int iAssetName ,string sAssetName,int  bReturnonVacation,int bReturnonFinalSettlment)
        {
            this.iBodyId = iBodyId;
            this.iTransId = iTransId;
            this.iAssetName = iAssetName;
            this.sAssetName = sAssetName;
            this.bReturnonVacation = bReturnonVacation;
            this.bReturnonFinalSettlment = bReturnonFinalSettlment;
        }
        public int iBodyId { get; set; }
        public int iTransId { get; set; }
        public int iAssetName { get; set; }
        public string sAssetName { get; set; }
        /// <summary>
        /// These flags are ints rather than bools, as is bIsDeleted. The constructor leaves
        /// bIsDeleted and iVersion at 0.
        /// </summary>
        public int bReturnonVacation { get; set; }
        public int bReturnonFinalSettlment { get; set; }
        public int bIsDeleted { get; set; }
        public int iVersion { get; set; }
    }
}

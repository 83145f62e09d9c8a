/*
 * Serializable header assigning assets to a position. It holds a document number, remarks, a list
 * of EmployeeAsset_DetailsDS rows and a list of ValueNamePair tags.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS 
{
    [Serializable]
    public class EmployeeAssetDS : IEntityBase
    {
        public EmployeeAssetDS()
        { }

        public EmployeeAssetDS(int iTransId,int iPositionId,string sDocNo,string sRemarks)
        {
            this.iTransId = iTransId;
            this.iPositionId = iPositionId;
            this.sDocNo = sDocNo;
            this.sRemarks = sRemarks;
            // Only the tag list is created here, and employeeAsset_DetailsDS stays null. With the
            // parameterless constructor, both lists are null.
            lstTags = new List<ValueNamePair>();
        }

        public int iTransId { get; set; }
        public int iPositionId { get; set; }
        public string sDocNo { get; set; }
        public string sRemarks { get; set; }
        public int iVersion { get; set; }
        public List<EmployeeAsset_DetailsDS> employeeAsset_DetailsDS { get; set; }
        public List<ValueNamePair> lstTags { get; set; }
    }
}

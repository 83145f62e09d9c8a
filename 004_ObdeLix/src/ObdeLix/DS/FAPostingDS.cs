/*
 * Serializable data for a posting run: a header for a pay period with a type and document number,
 * and detail rows with employee, pay code, account, amount and loan reference. The header holds
 * its rows in FAPosting_DetailsDSList, and each row can carry a tag list of IdValuePair<int>
 * entries.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class FAPostingDS :IEntityBase
    {
        /// <summary>
        /// Leaves FAPosting_DetailsDSList null, while the four-argument constructor creates it
        /// empty, so code that adds rows must know which constructor was used.
        /// </summary>
        public FAPostingDS()
        {
        }

        public FAPostingDS(int iTransId,int iPayPeriodId,int iType, string sDocNo)
        {
            this.iTransId = iTransId;
            this.iPayPeriodId = iPayPeriodId;
            this.iType = iType;
            this.sDocNo = sDocNo;
            this.FAPosting_DetailsDSList = new List<FAPosting_DetailsDS>();
        }

        public int iTransId { get; set; }
        public int iPayPeriodId { get; set; }
        public int iType { get; set; }
        public string sDocNo { get; set; }
        public int iPayBatch { get; set; }
        /// <summary>
        /// sHeaderIds is one string; this type neither splits nor parses it.
        /// </summary>
        public string sHeaderIds { get; set; }

        #region properties
        public List<FAPosting_DetailsDS> FAPosting_DetailsDSList { get; set; }
        
        #endregion

        public int iVersion { get; set; }
    }
    [Serializable]
    public class FAPosting_DetailsDS : IEntityBase
    {
        public FAPosting_DetailsDS()
        {
        }
        public FAPosting_DetailsDS(int iBodyId,int iFAPostDetailsId,int iEmpId, int iPayCode) 
        {
            this.iBodyId = iBodyId;
            this.iFAPostDetailsId = iFAPostDetailsId;
            this.iEmpId = iEmpId;
            this.iPayCode = iPayCode;
            
        }

        public int iBodyId { get; set; }
        public int iFAPostDetailsId { get; set; }
        public int iEmpId { get; set; }
        public int iPayCode { get; set; }
        public string sEmpCode { get; set; }
        public string sEmpName { get; set; }
        public string sPayGroup { get; set; }
        public int iEmployeeAccount { get; set; }
        public int fAmount { get; set; }
        public int iLoanType { get; set; }
        public int iReferenceId { get; set; }
        public int IsChecked { get; set; }
        #region properties

        /// <summary>
        /// A public field, not a property, that starts as null. Runtime serialization includes it,
        /// so IdValuePair&lt;int&gt; must be serializable for that to succeed.
        /// </summary>
        public List<IdValuePair<int>> empTagDetails = null;

        #endregion

        public int iVersion { get; set; }
    }
}

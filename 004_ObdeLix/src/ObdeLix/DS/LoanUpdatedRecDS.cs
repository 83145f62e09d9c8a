/*
 * Records a loan update header: transaction, reference type and id, Int64 modification time,
 * employee, loan approval and revision. The constructor sets these seven values, while iVersion
 * and the detail list are assigned later.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using System.Xml.Serialization;
using Focus.Common.DataStructs;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
namespace ObdeLix.DS
{
    [Serializable()]
    public class LoanUpdatedRecDS : EntityBase
    {
        public LoanUpdatedRecDS()
        {
        }
        public LoanUpdatedRecDS(Int32 iTransId,Int32 iReferenceType,Int32 iReferenceId,Int64 iModifiedDate,Int32 iEmpId,Int32 iLoanApprovalId,Int32 iRevision)
        {
            this.iTransId = iTransId;
	        this.iReferenceType = iReferenceType;
	        this.iReferenceId = iReferenceId;
	        this.iModifiedDate = iModifiedDate;
	        this.iEmpId = iEmpId;
	        this.iLoanApprovalId = iLoanApprovalId;
	        this.iRevision = iRevision;
        }

        public Int32 iTransId { get; set; }
        public Int32 iReferenceType { get; set; }
        public Int32 iReferenceId { get; set; }
        public Int64 iModifiedDate { get; set; }
        public Int32 iVersion { get; set; }
        public Int32 iEmpId { get; set; }
        public Int32 iLoanApprovalId { get; set; }
        public Int32 iRevision { get; set; }

        /// <summary>
        /// Neither constructor creates this list, so it is null until a caller assigns one.
        /// Iterating it before that throws NullReferenceException.
        /// </summary>
        public List<LoanUpdatedRec_DetailsDS> loanUpdatedRec_DetailsDSList { get; set; }
    }
}

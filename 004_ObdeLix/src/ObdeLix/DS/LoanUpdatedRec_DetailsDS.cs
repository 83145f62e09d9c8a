/*
 * Holds one detail row of a loan update. It carries body and transaction ids, an Int64 date, an
 * optional installment amount, a reference, a delete flag, a flag value and an approval id.
 */
using System;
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
    public class LoanUpdatedRec_DetailsDS : EntityBase
    {
        public LoanUpdatedRec_DetailsDS()
        {
        }
        /// <summary>
        /// The parameter iFlags is stored in the property iFlag. The float fInstallmentAmount
        /// converts implicitly to float?, so after this constructor the amount always has a value,
        /// e.g. 0 stays 0 rather than null.
        /// </summary>
        public LoanUpdatedRec_DetailsDS(Int32 iBodyId,Int32 iTransId,Int64 dDate,float fInstallmentAmount,Int32 iReferenceId,bool bIsDeleted,Int32 iFlags,Int32 iReferenceType,Int32 iLoanApprovalId)
        {
            this.iBodyId = iBodyId;
	        this.iTransId = iTransId;
	        this.dDate = dDate;
	        this.fInstallmentAmount = fInstallmentAmount;
	        this.iReferenceId = iReferenceId;
	        this.bIsDeleted = bIsDeleted;
            this.iFlag = iFlags;
            this.iReferenceType = iReferenceType;
            this.iLoanApprovalId = iLoanApprovalId;
        }

        public Int32 iBodyId { get; set; }
        public Int32 iTransId { get; set; }
        public Int64 dDate { get; set; }
        /// <summary>
        /// Nullable. The parameterless constructor leaves it null, which distinguishes "no amount"
        /// from an amount of 0.
        /// </summary>
        public float? fInstallmentAmount { get; set; }
        public Int32 iVersion { get; set; }
        public Int32 iReferenceId { get; set; }
        public bool bIsDeleted { get; set; }
        public Int32 iFlag { get; set; }
        public Int32 iReferenceType { get; set; }
        public Int32 iLoanApprovalId { get; set; }
    }
}

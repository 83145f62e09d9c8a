/*
 * Holds a manpower planning header for a department and location over a from–to date range stored
 * as Int64. It also carries approval status, next approver, a monthly figure, a Decimal budget and
 * a list of detail rows. The constructor sets only the first seven values.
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
    public class ManPower_PlanningDS : EntityBase
    {
        public ManPower_PlanningDS()
        {
        }
        public ManPower_PlanningDS(Int32 iTransId,string sDocNo,Int32 iDepartment,Int32 iLocation,Int64 dFromDate,Int64 dToDate,Int32 iType)
        {
            this.iTransId = iTransId;
	        this.sDocNo = sDocNo;
	        this.iDepartment = iDepartment;
	        this.iLocation = iLocation;
	        this.dFromDate = dFromDate;
	        this.dToDate = dToDate;
	        this.iType = iType;
        }

        public Int32 iTransId { get; set; }
        public string sDocNo { get; set; }
        public Int32 iDepartment { get; set; }
        public Int32 iLocation { get; set; }
        public Int64 dFromDate { get; set; }
        public Int64 dToDate { get; set; }
        public Int32 iApprovalStatus { get; set; }
        public Int32 iVersion { get; set; }
        public Int32 iMonthlyManpower { get; set; }
        public Int32 iType { get; set; }
        public Int32 iNextToApprove { get; set; }
        /// <summary>
        /// Decimal despite the i prefix, so budget amounts keep exact decimal digits.
        /// </summary>
        public Decimal iBudgetValue { get; set; }
        /// <summary>
        /// Null until assigned, since neither constructor creates it.
        /// </summary>
        public List<ManPower_Planning_DetailsDS> manPower_Planning_DetailsDS { get; set; }
    }
}

/*
 * Holds an air-ticket encashment transaction for one employee: document number, revision and
 * applicable dates, type, payment month and a final settlement id, with a list of per-ticket
 * encashment lines.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class AirticketEncashDS : EntityBase
    {
        /// <summary>
        /// Only this constructor creates the line list; built through the nine-argument
        /// constructor, airticketEncash_DetailsDS is null, and iApprovalStatus and iVersion stay 0
        /// with either constructor.
        /// </summary>
        public AirticketEncashDS()
        {
            airticketEncash_DetailsDS = new List<AirticketEncash_DetailsDS>();
        }

        public AirticketEncashDS(int iTransId, int iEmpId, string sRemarks, long dDateofRevision, long dDateofApplicable, int iType, int iFinalSettlmentId, string sDocNo, int iPaymentMonth)
        {
            this.iTransId = iTransId;
            this.iEmpId = iEmpId;
            this.sRemarks = sRemarks;
            this.dDateofRevision = dDateofRevision;
            this.dDateofApplicable = dDateofApplicable;
            this.iType = iType;
            this.iFinalSettlmentId = iFinalSettlmentId;
            this.sDocNo = sDocNo;
            this.iPaymentMonth = iPaymentMonth;
        }
        
        public int iTransId { get; set; }
        public int iEmpId { get; set; }
        public string sRemarks { get; set; }
        /// <summary>
        /// Dates are kept as long values, not DateTime.
        /// </summary>
        public long dDateofRevision { get; set; }
        public long dDateofApplicable { get; set; }
        public int iType { get; set; }
        public int iFinalSettlmentId { get; set; }
        public string sDocNo { get; set; }
        public int iApprovalStatus { get; set; }
        public int iVersion { get; set; }
        public int iPaymentMonth { get; set; }
        public List<AirticketEncash_DetailsDS> airticketEncash_DetailsDS { get; set; }
    }
}

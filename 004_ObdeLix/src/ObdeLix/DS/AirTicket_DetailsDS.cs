/*
 * Holds one dated revision of an air-ticket policy, carrying the parent policy id in iAirTicketId,
 * its eligibility type and remarks, and the rules that apply under it.
 */
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class AirTicket_DetailsDS : Infrastructure.EntityBase
    {
        public AirTicket_DetailsDS()
        {
        }

        /// <summary>
        /// bLoadLatest, iVersion and airTicket_RulesDS are not set here; neither constructor
        /// creates the rules list, so it is null until assigned.
        /// </summary>
        public AirTicket_DetailsDS(int iAirticketDetailsId, int iAirTicketId, string sRemarks, long dDateofRevision, long dDateofApplicable, int iEligibilityType)
        {
            this.iAirticketDetailsId = iAirticketDetailsId;
            this.iAirTicketId = iAirTicketId;
            this.sRemarks = sRemarks;
            this.dDateofRevision = dDateofRevision;
            this.dDateofApplicable = dDateofApplicable;
            this.iEligibilityType = iEligibilityType;
        }

        public int iAirticketDetailsId { get; set; }
        public int iAirTicketId { get; set; }
        public int iEligibilityType { get; set; }
        public string sRemarks { get; set; }
        /// <summary>
        /// Both revision and applicable dates are kept as long values, not DateTime.
        /// </summary>
        public long dDateofRevision { get; set; }
        public long dDateofApplicable { get; set; }
        public bool bLoadLatest { get; set; }
        public int iVersion { get; set; }
        public List<AirTicket_RulesDS> airTicket_RulesDS { get; set; }
    }
}

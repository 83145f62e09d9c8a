/*
 * Describes an air-ticket policy by id, name and remarks, grouping one current details record, a
 * list of details records and a list of rules.
 */
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class AirTicketDS : Infrastructure.EntityBase
    {
        /// <summary>
        /// Creates an empty details record and two empty lists so nested access works at once; the
        /// three-argument constructor below leaves all three null.
        /// </summary>
        public AirTicketDS()
        {
            airTicket_DetailsDS = new AirTicket_DetailsDS();
            airTicket_RulesDS = new List<AirTicket_RulesDS>();
            airTicket_DetailsDSList = new List<AirTicket_DetailsDS>();
        }
        public AirTicketDS(int iAirTicketId, string sName, string sRemarks)
        {
            this.iAirTicketId = iAirTicketId;
            this.sName = sName;
            this.sRemarks = sRemarks;
        }
       
        public int iAirTicketId { get; set; }
        public string sName { get; set; }
        public string sRemarks { get; set; }
        public bool bisHeader { get; set; }
        public int iVersion { get; set; }
        public AirTicket_DetailsDS airTicket_DetailsDS { get; set; }
        public List<AirTicket_RulesDS> airTicket_RulesDS { get; set; }
        public List<AirTicket_DetailsDS> airTicket_DetailsDSList { get; set; }
    }
}

/*
 * Holds one line of an air-ticket encashment: ticket type, sector, travel class, due date, the
 * amount and quantity encashed now, running totals, and a list of actual-value pairs.
 */
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public  class AirticketEncash_DetailsDS : Infrastructure.EntityBase
    {
        public AirticketEncash_DetailsDS()
        {
        }

        /// <summary>
        /// This constructor creates AirActual; the parameterless one does not, so objects made that
        /// way have a null AirActual until it is assigned.
        /// </summary>
        public AirticketEncash_DetailsDS(int iAirTicketEncashDetailsId, int iTicketType, int iSectorId, float fEncashNow, float fAmount, int iTransId)
        {
            this.iAirTicketEncashDetailsId = iAirTicketEncashDetailsId;
            this.iTicketType = iTicketType;
            this.iSectorId = iSectorId;
            this.fEncashNow = fEncashNow;
            this.fAmount = fAmount;
            this.iTransId = iTransId;
            AirActual = new List<IdValuePair<Double>>();
        }

        public List<IdValuePair<Double>> AirActual { get; set; }

        public int iAirTicketEncashDetailsId { get; set; }
        public int iTicketType { get; set; }
        /// <summary>
        /// A float despite the i prefix, like the other quantities here.
        /// </summary>
        public float iEligibility { get; set; }
        public int iSectorId { get; set; }
        public float fEncashNow { get; set; }
        public float fAmount { get; set; }
        public int iTransId { get; set; }
        public int iTravelClass { get; set; }
        public long dDueOn { get; set; }
        /// <summary>
        /// fTotal, fBalance and fUsed are separate settable values; changing one does not update
        /// the others.
        /// </summary>
        public float fTotal { get; set; }
        public float fBalance { get; set; }
        public float fUsed { get; set; }

        public int iVersion { get; set; }
    }
}

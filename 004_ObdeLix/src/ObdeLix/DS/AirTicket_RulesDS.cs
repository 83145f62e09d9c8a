/*
 * Holds one rule row of an air-ticket policy revision: the service period it covers, how often and
 * in what class tickets may be taken, how they are paid or encashed, and per-person ticket counts
 * and amounts for the employee, spouse, infant, child and adult. Values are stored as given;
 * nothing here derives amounts from counts or checks ranges.
 */
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class AirTicket_RulesDS : Infrastructure.EntityBase
    {
        public AirTicket_RulesDS()
        {
        }

        /// <summary>
        /// With 25 positional arguments, many of them adjacent doubles, a swapped pair still
        /// compiles: the five counts go in the order personal, spouse, infant, child, adult, then
        /// the five amounts in that same order. iWorkedDays through iWeeklyOffsasWorkedDays,
        /// bEntitledToFamilyTicket, fFamilyTickets, fFamilyTicketsAmount, iTravelType,
        /// fStandardTicketAllowanceAmount, bAddCfAirTickets, iVersion and iAirTicketId are not set
        /// here.
        /// </summary>
        public AirTicket_RulesDS(int iAirticketRulesId, int iAirticketDetailsId, int iServicePeriodType, int iServicePeriodValue, int iServicePeriodTo, string sRemarks, int iTicketType, int iAvailPeriod, int iAvailPeriodType, int iTravelClass, double fMinServicePeriodToAvailTicket, int iPaymentMode, int iEncashType, int iCurrency, double fAmount, double fPersonalTickets, double fSpouseTickets, double fInfantTickets, double fChildTickets, double fAdultTickets, double iPersonalTicketAmount, double iSpouseTicketAmount, double iInfantTicketAmount, double iChildTicketAmount, double iAdultTicketAmount)
        {
            this.iAirticketRulesId = iAirticketRulesId;
            this.iAirticketDetailsId = iAirticketDetailsId;
            this.iServicePeriodType = iServicePeriodType;
            this.iServicePeriodValue = iServicePeriodValue;
            this.iServicePeriodTo = iServicePeriodTo;
            this.sRemarks = sRemarks;
            this.iTicketType = iTicketType;
            this.iAvailPeriod = iAvailPeriod;
            this.iAvailPeriodType = iAvailPeriodType;
            this.iTravelClass = iTravelClass;
            this.fMinServicePeriodToAvailTicket = fMinServicePeriodToAvailTicket;
            this.iPaymentMode = iPaymentMode;
            this.iEncashType = iEncashType;
            this.iCurrency = iCurrency;
            this.fAmount = fAmount;
            this.fPersonalTickets = fPersonalTickets;
            this.fSpouseTickets = fSpouseTickets;
            this.fInfantTickets = fInfantTickets;
            this.fChildTickets = fChildTickets;
            this.fAdultTickets = fAdultTickets;
            this.iPersonalTicketAmount = iPersonalTicketAmount;
            this.iSpouseTicketAmount = iSpouseTicketAmount;
            this.iInfantTicketAmount = iInfantTicketAmount;
            this.iChildTicketAmount = iChildTicketAmount;
            this.iAdultTicketAmount = iAdultTicketAmount;
        }

        public int iAirticketRulesId { get; set; }
        /// <summary>
        /// Matches by name the key field of AirTicket_DetailsDS.
        /// </summary>
        public int iAirticketDetailsId { get; set; }
        public int iServicePeriodType { get; set; }
        public int iServicePeriodValue { get; set; }
        public int iWorkedDays { get; set; }
        public int iCutOffDays { get; set; }
        public int iLeavesasWorkedDays { get; set; }
        public int iPublicHolidaysasWorkedDays { get; set; }
        public int iWeeklyOffsasWorkedDays { get; set; }
        public int iServicePeriodTo { get; set; }
        public string sRemarks { get; set; }
        public int iTicketType { get; set; }
        public int iAvailPeriod { get; set; }
        public int iAvailPeriodType { get; set; }
        public int iTravelClass { get; set; }
        public double fMinServicePeriodToAvailTicket { get; set; }
        public int iPaymentMode { get; set; }
        public int iEncashType { get; set; }
        public int iCurrency { get; set; }
        public double fAmount { get; set; }
        /// <summary>
        /// Ticket counts are doubles, so a fractional entitlement such as 0.5 can be stored.
        /// </summary>
        public double fPersonalTickets { get; set; }
        public double fSpouseTickets { get; set; }
        public double fInfantTickets { get; set; }
        public double fChildTickets { get; set; }
        public double fAdultTickets { get; set; }
        /// <summary>
        /// Despite the i prefix, these five amounts are doubles, matching their constructor
        /// parameters.
        /// </summary>
        public double iPersonalTicketAmount { get; set; }
        public double iSpouseTicketAmount { get; set; }
        public double iInfantTicketAmount { get; set; }
        public double iChildTicketAmount { get; set; }
        public double iAdultTicketAmount { get; set; }
        /// <summary>
        /// An int flag rather than a bool, as is bAddCfAirTickets.
        /// </summary>
        public int bEntitledToFamilyTicket { get; set; }
        public double fFamilyTickets { get; set; }
        public double fFamilyTicketsAmount { get; set; }
        public int iTravelType { get; set; }
        public double fStandardTicketAllowanceAmount { get; set; }
        public int bAddCfAirTickets { get; set; }
        public int iVersion { get; set; }
        /// <summary>
        /// Set by neither constructor; with iAirticketDetailsId above, a rule row can carry both
        /// keys.
        /// </summary>
        public int iAirTicketId { get; set; }
    }
}

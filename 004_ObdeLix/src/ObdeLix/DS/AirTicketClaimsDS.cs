/*
 * Carries one employee air-ticket claim as a serializable header object: claim identity and dates,
 * booking and fare choices, the claimed amount and the self and family ticket balances, plus a
 * list of per-person detail rows and an optional encashment record. The class holds data only; it
 * computes nothing and checks no field against another.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class AirTicketClaimsDS : EntityBase
    {
        /// <summary>
        /// Starting the detail list empty lets callers add rows without a null check; the full
        /// constructor below does not do this, so there airticketclaimdetailsList stays null until
        /// assigned.
        /// </summary>
        public AirTicketClaimsDS()
        {
            airticketclaimdetailsList = new List<AirTicketClaims_DetailsDS>();
        }

        /// <summary>
        /// Arguments are positional and follow this parameter order, not the property order:
        /// fFamilyTicketUsed comes before fFamilyTicketEligible, and iAmountAlreadyPaid is last.
        /// fStdAmount, iApprovalStatus, airticketEncashDS, dStandardAirTicketAmt and iVersion are
        /// not set here and keep 0 or null.
        /// </summary>
        public AirTicketClaimsDS(int iTransId, string sDocNo, long dDateOfClaim, int iEmpId, int iBookedBy, int iTravelAgencyName, int iFlyingTo, long dFlyingDate, int iTicketType, int iFareType, double fAmountClaimed, int iTicketClaimForFamilyMenbers, double fSelfTicketEligible, double fSelfTicketUsed, double fFamilyTicketUsed, double fFamilyTicketEligible, int iAmountAlreadyPaid)
        {
            this.iTransId = iTransId;
            this.sDocNo = sDocNo;
            this.dDateOfClaim = dDateOfClaim;
            this.iEmpId = iEmpId;
            this.iBookedBy = iBookedBy;
            this.iTravelAgencyName = iTravelAgencyName;
            this.iFlyingTo = iFlyingTo;
            this.dFlyingDate = dFlyingDate;
            this.iTicketType = iTicketType;
            this.iFareType = iFareType;
            this.fAmountClaimed = fAmountClaimed;
            this.iTicketClaimForFamilyMenbers = iTicketClaimForFamilyMenbers;
            this.fSelfTicketEligible = fSelfTicketEligible;
            this.fSelfTicketUsed = fSelfTicketUsed;
            this.fFamilyTicketUsed = fFamilyTicketUsed;
            this.fFamilyTicketEligible = fFamilyTicketEligible;
            this.iAmountAlreadyPaid = iAmountAlreadyPaid;
        }

        public int iTransId { get; set; }
        public string sDocNo { get; set; }
        /// <summary>
        /// Dates such as this one and dFlyingDate are kept as long values, not DateTime.
        /// </summary>
        public long dDateOfClaim { get; set; }
        public int iEmpId { get; set; }
        public int iBookedBy { get; set; }
        public int iTravelAgencyName { get; set; }
        public int iFlyingTo { get; set; }
        public long dFlyingDate { get; set; }
        public int iTicketType { get; set; }
        public int iFareType { get; set; }
        public double fAmountClaimed { get; set; }
        public double fStdAmount { get; set; }
       
        public int iTicketClaimForFamilyMenbers { get; set; }
        public double fSelfTicketEligible { get; set; }
        public double fSelfTicketUsed { get; set; }
        public double fFamilyTicketUsed { get; set; }
        /// <summary>
        /// An int, unlike the double amounts around it, so it holds whole values only.
        /// </summary>
        public int iAmountAlreadyPaid { get; set; }
        public double fFamilyTicketEligible { get; set; }
        public int iApprovalStatus { get; set; }
        public List<AirTicketClaims_DetailsDS> airticketclaimdetailsList { get; set; }
        public AirticketEncashDS airticketEncashDS { get; set; }
        public double dStandardAirTicketAmt { get; set; }

        public int iVersion { get; set; }

    }
}

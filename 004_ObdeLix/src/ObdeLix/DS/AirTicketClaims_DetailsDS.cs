/*
 * Holds one per-person line of an air-ticket claim: ticket and fare type, relationship to the
 * employee, dependent name and claimed amount, with no behaviour of its own.
 */
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class AirTicketClaims_DetailsDS : Infrastructure.IEntityBase
    {
        public AirTicketClaims_DetailsDS()
        {

        }
        /// <summary>
        /// sDependentName, bIsDeleted and iVersion are left at null or 0 here and must be set
        /// through their properties.
        /// </summary>
        public AirTicketClaims_DetailsDS(int iBodyId, int iAirTicketClaimDetails, int iTicketType, int iRelationshipWithEmployee, int iFareType, float fAmountClaimed)
        {
            this.iBodyId = iBodyId;
            this.iAirTicketClaimDetails = iAirTicketClaimDetails;
            this.iTicketType = iTicketType;
            this.iRelationshipWithEmployee = iRelationshipWithEmployee;
            this.iFareType = iFareType;
            this.fAmountClaimed = fAmountClaimed;
        }



        public int iBodyId { get; set; }
        public int iAirTicketClaimDetails { get; set; }
        public int iTicketType { get; set; }
        public int iRelationshipWithEmployee { get; set; }
        public int iFareType { get; set; }
        public string sDependentName { get; set; }
        /// <summary>
        /// A float here, while AirTicketClaimsDS keeps its fAmountClaimed as a double.
        /// </summary>
        public float fAmountClaimed { get; set; }
        /// <summary>
        /// An int flag rather than a bool.
        /// </summary>
        public int bIsDeleted { get; set; }
        public int iVersion { get; set; }

    }
}

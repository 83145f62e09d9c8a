/*
 * Response with the same eleven members as the request, arranged the same way: a PhilippinesDS,
 * then the health contribution, social security and WHTax sets, each a single DS followed by its
 * detail lists. Nothing is initialized, so every member is null until it is filled in.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class PhilippinesTaxationResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public PhilippinesDS philippinesDS { get; set; }
        /// <summary>
        /// Health contribution set: this DS plus the PhilippinesContribution and
        /// PhilippinesContributionEarDed detail lists below it.
        /// </summary>
        public PhilippinesHealthContributionDS philippinesHealthContributionDS { get; set; }
        public List<PhilippinesContribution_DetailsDS> lstPhilippinesContribution_DetailsDS { get; set; }
        public List<PhilippinesContributionEarDed_DetailsDS> lstPhilippinesContributionEarDed_DetailsDS { get; set; }
        /// <summary>
        /// Social security set: this DS plus the plain and EarDed detail lists that follow it.
        /// </summary>
        public PhilippinesSocialSecurityDS philippinesSocialSecurityDS { get; set; }
        public List<PhilippinesSocialSecurity_DetailsDS> lstPhilippinesSocialSecurity_DetailsDS { get; set; }
        public List<PhilippinesSocialSecurityEarDed_DetailsDS> lstPhilippinesSocialSecurityEarDed_DetailsDS { get; set; }
        /// <summary>
        /// WHTax set: this DS plus three detail lists, split into plain, regular EarDed and
        /// supplementary EarDed records.
        /// </summary>
        public PhilippinesWHTaxDS philippinesWHTaxDS { get; set; }
        public List<PhilippinesWHTax_DetailsDS> lstPhilippinesWHTax_DetailsDS { get; set; }
        public List<PhilippinesWHTaxRegularEarDed_DetailsDS> lstPhilippinesWHTaxRegularEarDed_DetailsDS { get; set; }
        public List<PhilippinesWHTaxSupplementaryEarDed_DetailsDS> lstPhilippinesWHTaxSupplementaryEarDed_DetailsDS { get; set; }
    }
}

/*
 * Request grouping a PhilippinesDS with three sets, each made of a single DS followed by its
 * detail lists: health contribution, social security and WHTax. No member is initialized, so all
 * eleven start null until assigned, and each list must be created before anything is added to it.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class PhilippinesTaxationRequestMessage : ObdeLix.Infrastructure.RequestMessage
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

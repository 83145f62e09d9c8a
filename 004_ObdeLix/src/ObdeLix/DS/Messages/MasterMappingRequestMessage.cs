/*
 * Request built entirely from public fields: two integer ids, one MasterMappingDS, one
 * cuPay_MasterMapping_DetailsDS, and lists of selected-master details and MasterModulesDS.
 */
using ObdeLix.DS;
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class MasterMappingRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        /// <summary>
        /// Both ids default to 0 when a caller leaves them unset.
        /// </summary>
        public int iTemplateId;
        public int iDetailsId;
        public MasterMappingDS masterMappingDS;
        public cuPay_MasterMapping_DetailsDS MasterMapping_DetailsDS;

        public List<cuPay_SelectedMasters_DetailsDS> SelectedMasters_DetailsDS;
        public List<MasterModulesDS> masterModulesDS;
    }
}

/*
 * Response with the same object and list fields as the request, minus the two ids, plus list forms
 * of MasterMappingDS and cuPay_MasterMapping_DetailsDS. All of these public fields start null.
 */
using System.Collections.Generic;


namespace ObdeLix.DS.Messages
{
    public class MasterMappingResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public MasterMappingDS masterMappingDS;
        public cuPay_MasterMapping_DetailsDS MasterMapping_DetailsDS;

        public List<cuPay_SelectedMasters_DetailsDS> SelectedMasters_DetailsDS;
        public List<MasterModulesDS> masterModulesDS;
        public List<cuPay_MasterMapping_DetailsDS> MasterMapping_DetailsDSList;
        public List<MasterMappingDS> MasterMappingDSList;
    }
}

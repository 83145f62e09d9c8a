/*
 * Request bundling a TdsProcessDS, one Etds_AdjustmentDs, a list of Etds_AdjustmentDs and a list
 * of Etds_AdjustmentDetailsViewDs. No member is initialized, so all four start null.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class ETDSProcessRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public TdsProcessDS tdsProcessDS { get; set; }
        public Etds_AdjustmentDs etds_AdjustmentDs { get; set; }
        public List<Etds_AdjustmentDs> lstetds_AdjustmentDs { get; set; }
        public List<Etds_AdjustmentDetailsViewDs> etds_AdjustmentDetailsView { get; set; }
    }
}

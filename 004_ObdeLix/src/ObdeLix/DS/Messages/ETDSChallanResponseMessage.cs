/*
 * Response that can return one ETDSChallanDS, a list of ETDSChallanDS, or both; each member stays
 * null unless it is set.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class ETDSChallanResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public ETDSChallanDS eTDSChallanDS { get; set; }
        public List<ETDSChallanDS> lstETDSChallanDS { get; set; }
    }
}

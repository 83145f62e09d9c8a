/*
 * Response with the same pair as the request, one ESSProfileDS and a list of ESSProfileDetailsDS
 * records, both null until set.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class ESSProfileResponseMessage: ObdeLix.Infrastructure.ResponseMessage
    {
        public ESSProfileDS essProfleDS { get; set; }
        public List<ESSProfileDetailsDS> listESSProfileDetailsDS { get; set; }
    }
}

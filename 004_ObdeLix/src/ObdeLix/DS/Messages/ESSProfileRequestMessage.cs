/*
 * Request holding one ESSProfileDS and a list of ESSProfileDetailsDS records; neither is created
 * here, so both start null.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class ESSProfileRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public ESSProfileDS essProfleDS { get; set; }
        public List<ESSProfileDetailsDS> listESSProfileDetailsDS { get; set; }
    }
}

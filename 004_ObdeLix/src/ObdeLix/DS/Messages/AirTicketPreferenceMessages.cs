/*
 * Request and response types for air-ticket preferences. The request carries a template id and one
 * object; the response can return one object or lists of them.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class AirTicketPreferenceRequestMessage : RequestMessage
    {
        public int iTemplateId = 0;
        public AirTicketDS airTicketDs = null;
    }
    public class AirTicketPreferenceResponseMessage : ResponseMessage
    {
        public AirTicketDS airTicketDS = null;
        public List<AirTicketDS> airTicketDSList = null;
        public List<AirTicketDS> AirTicketList { get; set; }
    }
}

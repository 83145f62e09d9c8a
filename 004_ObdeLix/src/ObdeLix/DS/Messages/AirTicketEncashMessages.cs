/*
 * Request and response message types for air-ticket encashment. Both sides carry the same two
 * members: one header object and its list of detail rows.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class AirticketEncashRequestMessage : RequestMessage
    {
        public AirticketEncashDS airticketEncashDS { get; set; }
        public List<AirticketEncash_DetailsDS> airticketEncash_DetailsDS { get; set; }       
    }
    public class AirticketEncashResponseMessage : ResponseMessage
    {
        public AirticketEncashDS airticketEncashDS { get; set; }
        public List<AirticketEncash_DetailsDS> airticketEncash_DetailsDS { get; set; }
    }
}

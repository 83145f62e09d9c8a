/*
 * The request holds a record id, a template id, the HousePropertyInfoDS header, its detail rows
 * and a message. The response returns the header and the rows as public fields.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;
using ObdeLix.DataStructs;

namespace ObdeLix.DS.Messages
{
    public class HousePropertyRequestMessage : RequestMessage
    {
        /// <summary>
        /// This is a public field, unlike the request's other members, which are properties, and it
        /// stays 0 until set.
        /// </summary>
        public int iHousePropertyInfoId;
        public List<HousePropertyInfo_DetailsDS> HousePropertyInfoDetailsDs { get; set; }
        public int  iTemplateId { get; set; }
        public HousePropertyInfoDS housePropertyInfoDs { get; set; }
        public string Message { get; set; }

        public HousePropertyRequestMessage() { }
    }
    public class HousePropertyResponseMessage : ResponseMessage
    {
        public HousePropertyInfoDS HousePropertyInfoDs;
        public List<HousePropertyInfo_DetailsDS> HousePropertyInfoDetailsDs;

        public HousePropertyResponseMessage() { }
    }

}

/*
 * Response that can return one HousePropertyProcessDS, a list of them, or both.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class HousePropertyProcessResMsg : ObdeLix.Infrastructure.ResponseMessage
    {
        /// <summary>
        /// Creates a fresh DS and an empty list, so readers meet null only if a caller assigns null
        /// afterwards.
        /// </summary>
        public HousePropertyProcessResMsg()
        {
            housePropertyProcessDS = new HousePropertyProcessDS();
            lstHousePropertyProcessDS = new List<HousePropertyProcessDS>();
        }
        public HousePropertyProcessDS housePropertyProcessDS { get; set; }
        public List<HousePropertyProcessDS> lstHousePropertyProcessDS { get; set; }
    }
}

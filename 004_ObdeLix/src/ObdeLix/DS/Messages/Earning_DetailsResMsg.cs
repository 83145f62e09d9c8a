/*
 * Response message returning Earning_DetailsDS records as an IList, which stays null if never
 * assigned.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class Earning_DetailsResMsg : ResponseMessage
    {
        #region "Data Members"
        public IList<Earning_DetailsDS> earning_DetailsDS { get; set; }
        #endregion
    }
}

/*
 * Response message returning EarningSite_DetailsDS records through IList, null until the sender
 * assigns a list.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class EarningSite_DetailsResMsg : ResponseMessage
    {
        #region "Data Members"
        public IList<EarningSite_DetailsDS> earningSite_DetailsDS { get; set; }
        #endregion
    }
}

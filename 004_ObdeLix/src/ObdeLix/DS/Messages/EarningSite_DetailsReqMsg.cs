/*
 * Request message carrying one EarningSite_DetailsDS record; the matching response returns them as
 * an IList.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class EarningSite_DetailsReqMsg : RequestMessage
    {
        #region Data Members
        public EarningSite_DetailsDS earningSite_DetailsDS { get; set; }
        #endregion
    }
}

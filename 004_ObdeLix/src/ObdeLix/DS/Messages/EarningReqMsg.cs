/*
 * Request message carrying one EarningDS and an AsOnDate held as a long.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class EarningReqMsg : RequestMessage
    {
        #region Data Members
        public EarningDS earningDS { get; set; }
        public long AsOnDate { get; set; }
        #endregion
    }
}

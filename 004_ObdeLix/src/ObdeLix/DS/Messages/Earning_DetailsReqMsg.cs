/*
 * Request message carrying a single Earning_DetailsDS record.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class Earning_DetailsReqMsg : RequestMessage
    {
        #region Data Members
         public Earning_DetailsDS earning_DetailsDS { get; set; }
        #endregion
    }
}

/*
 * Request message carrying one DailyInput_DetailsDS record.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class DailyInputDetailsReqMsg : RequestMessage
    {
        #region Data Members
         public DailyInput_DetailsDS dailyInput_DetailsDS { get; set; }
        #endregion
    }
}

/*
 * Request message that adds no members to RequestMessage.
 */
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    public class FinalSettlementReqMessage : RequestMessage
    {
        #region Data Members
        #endregion
    }
}

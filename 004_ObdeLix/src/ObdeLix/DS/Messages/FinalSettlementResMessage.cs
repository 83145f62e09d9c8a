/*
 * Response message returning a two-dimensional string grid and a count held separately from it,
 * which the sender must keep in step.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class FinalSettlementResMessage : ResponseMessage
    {
        #region Data Members
        public string[,] MainViewData;

        public int MainViewDataCount;
        #endregion
    }
}

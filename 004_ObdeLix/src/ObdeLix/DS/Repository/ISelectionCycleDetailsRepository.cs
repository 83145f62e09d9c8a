using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for Selection Cycle Details
    /// </summary>
    public interface ISelectionCycleDetailsRepository : IRepositoryBase<SelectionCycleDetailsDS>
    {
        /// <summary>
        /// The int result reports usage of the round. Errors are reported in strErrMsg.
        /// </summary>
        int IsThisUsed(int iRoundId, ref string strErrMsg);
    }
}

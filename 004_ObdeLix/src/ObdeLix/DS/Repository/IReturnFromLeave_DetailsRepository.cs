/*
 * Repository contract for return-from-leave detail records: the generic base operations plus two
 * leave lookups keyed by employee, component and date.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for ReturnFromLeave_Details
    /// </summary>
    public interface IReturnFromLeave_DetailsRepository : IRepositoryBase<ReturnFromLeave_DetailsDS>
    {
        /// <summary>
        /// Shares its full parameter list with GetLvsDuration, and the two ref floats let the
        /// implementation pass extra values back.
        /// </summary>
        long GetLastLeaveReturnDate(int iEmpId, int iComponentId, long iDate, ref float fClosingBalance, ref float fLvsFromStDate, int iTransId, int PayScreenType, int PayGroup);
        long GetLvsDuration(int iEmpId, int iComponentId, long iDate, ref float fClosingBalance, ref float fLvsFromStDate, int iTransId, int PayScreenType, int iPayGroup);
    }
}

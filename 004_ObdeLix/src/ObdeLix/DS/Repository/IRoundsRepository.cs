/*
 * Repository contract for rounds, adding a next-round lookup and a duplicate check.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for Rounds
    /// </summary>
    public interface IRoundsRepository : IRepositoryBase<RoundsDS>
    {
        RoundsDS GetNextRound(int iRoundId, int iSelectionCycleId, ref string strErrMsg);
        /// <summary>
        /// Takes the record id alongside name and code, and answers with a bool.
        /// </summary>
        bool DuplicateCode(int iRecordId, string sName, string sCode);
    }
}

/*
 * Declares two integer usage checks and a boolean duplicate check over a record id, a name and a
 * code.
 */
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Service
{
    public interface ISelectionCycleService : IServiceBase
    {
        int IsThisUsed(int iRoundId);

        bool DuplicateCode(int iRecordID, string sName, string sCode);

        int IsThisUsedInEvalution(int iSelectionCycle);
    }
}

using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for ShiftAssignment_Details
    /// </summary>
    public interface IShiftAssignment_DetailsRepository : IRepositoryBase<ShiftAssignment_DetailsDS>
    {
        /// <summary>
        /// The rule conditions optionally narrow which employees are loaded.
        /// </summary>
        List<ShiftAssignment_DetailsDS> LoadAllEmployees(long dFromDate, long dToDate, int iRecordId, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);

        /// <summary>
        /// To check if a particular Shift ID is being used in Shift Assignment
        /// </summary>
        /// <param name="iShiftId"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        int IsThisUsed(int iShiftId, ref string strErrMsg);

        /// <summary>
        /// This is a separate usage check next to IsThisUsed and takes the same parameters.
        /// </summary>
        int IsShiftAssihnmentidUsed(int iShiftId, ref string strErrMsg);

        /// <summary>
        /// EmpIds is a single string rather than a list. Each returned item is a string.
        /// </summary>
        List<string> FindSwipeEntryDetails(long FromDate, long ToDate, string EmpIds);

        /// <summary>
        /// This uses the same range and rule filters as LoadAllEmployees, so both see the same
        /// employees.
        /// </summary>
        bool CheckShiftAlreadyExists(long dFromDate, long dToDate, int iRecordId, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
    }
}

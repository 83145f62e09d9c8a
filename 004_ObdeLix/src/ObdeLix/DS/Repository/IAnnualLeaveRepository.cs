/*
 * Extends the generic AnnualLeaveDS repository with period, date, month and leave-usage queries
 * keyed by record, employee and leave type ids. Dates pass through this interface as long values,
 * both as inputs such as StartDate, EndDate and ReturnDate and as results such as GetReturnDate
 * and GetLastPendingDate.
 */
using System.Collections.Generic;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IAnnualLeaveRepository : IRepositoryBase<AnnualLeaveDS>, IEntityBase
    {
        List<Dictionary<string, string>> getPayFrequencyPeriods(int Id, int iEmpId, long StartDate, long EndDate, int RecordId);
        /// <summary>
        /// Gives the dates for an Id as a fixed array, while GetlstDates below gives them as a
        /// List&lt;long&gt;.
        /// </summary>
        long[] GetSelectedDates(int Id);
        List<long> GetlstDates(int Id);
        long GetReturnDate(int iEmpId);
        List<ValueNamePair> GetlstMonths(int Id, int iEmpId, long StartDate, long EndDate);
        List<int> GetUsedLeaves(List<int> iLeaveType, int RecordId);
        int CheckReturnFormLeaveDocNo(int iTransId);

        /// <summary>
        /// Results pair an id with a double value; ReturnDate is a long like the other dates here.
        /// </summary>
        List<IdValuePair<double>> GetUsedLeavesForEarlyReturnAdj(int iEmpId, int RecordId,long ReturnDate);
        /// <summary>
        /// Both arguments default to zero, so a call with no arguments passes 0 for each.
        /// </summary>
        int GetEmpId(int iAnnualLeaveId = 0,int iType = 0);
        List<int> GetClearanceApprovalStatus(int iEmpId = 0, int iType = 0,long dDate = 0);
        bool GetValidationDelete(int iTransId = 0);
        int GetLeaveGroupId(int AnnualLeaveId = 0);
        long GetLastPendingDate(int iEmpId = 0, int recordId = 0,int iType = 0);
        List<ValueNamePair> GetlstResignMonths(int Id, int iEmpId, long ResignDate,long Todate);
    }
}

/*
 * Extends the generic DailyPayrollDS repository with id, detail, calendar-view and pay-group
 * queries over long date ranges, plus employee deletion and an existence check. Several methods
 * accept an optional list of RulesConditionsDetailsDS that is null when omitted. IsRecordExisted
 * requires that list.
 */
using System.Collections.Generic;

using ObdeLix.DS;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IDailyPayrollRepository : IRepositoryBase<DailyPayrollDS>, IEntityBase
    {
        #region Methods
        int GetDailyPayrollId(int EmpId, long Date);

        /// <summary>
        /// iEmpId and bisLeaveApplication both default to 0; bisLeaveApplication is an int, not a
        /// bool.
        /// </summary>
        List<DailyPayrollDS> GetDailyPayrollDetails(long dFromDate, long dToDate, int iEmpId = 0, int bisLeaveApplication = 0, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
        CalendarViewDataDS GetCalendarViewData(int EmpId, int NumberOfRecordsPerPage, long startDate, long endDate);
        /// <summary>
        /// The overloads differ by taking one employee id or a from/to date range. The call (1, 2,
        /// 3) picks this form, while (1, 2, 3L, 4L) picks the range form below.
        /// </summary>
        List<DailyPayrollDS> GetPayGroupDetails(int iPayGroup, int iPayFrequency, int iEmpId, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
        List<DailyPayrollDS> GetPayGroupDetails(int iPayGroup, int iPayFrequency, long dFromDate, long dToDate,List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
        List<LeaveApplication_DetailsDS> GetLeaveDateRange(int Id);
        void DeleteEmployee(int iRecordId, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
        bool IsRecordExisted(int iPayGroup, int iPayFrequency, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS);


        #endregion
        /// <summary>
        /// Declared outside the Methods region but part of the same contract; it searches by a
        /// DailyPayrollDS and returns error text through ref.
        /// </summary>
        IEnumerable<DailyPayrollDS> TimecardEntryData(DailyPayrollDS dailyPayrollDS, ref string strErrMsg);

    }
}

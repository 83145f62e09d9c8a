/*
 * Extends the generic DailyPayroll_DetailsDS repository with reads scoped to a pay group over long
 * date ranges, saving and creating temporary details, a duplicate check and employee deletion. Its
 * FindAll and FindBy take an iPayGroupId along with the ref error text.
 */
using System.Collections.Generic;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IDailyPayroll_DetailsRepository : IRepositoryBase<DailyPayroll_DetailsDS>, IEntityBase
    {
        #region Methods
        IEnumerable<DailyPayroll_DetailsDS> FindAll(int iPayGroupId, ref string strErrMsg);

        IEnumerable<DailyPayroll_DetailsDS> FindBy(DailyPayroll_DetailsDS dailyPayroll_DetailsDS, int iPayGroupId, ref string strErrMsg);

        List<DailyPayroll_DetailsDS> DailyPayrollDetails(int iEmpId, long dFromDate, long dToDate, int iPayGroup);
        /// <summary>
        /// Here the date range comes before the employee, while DailyPayrollDetails takes the
        /// employee first; positional calls to these similar loaders need care.
        /// </summary>
        List<DailyPayroll_DetailsDS> LoadDailyDetails(long dFromDate, long dToDate, int iEmpId, int iPayGroupId, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
        List<DailyPayroll_DetailsDS> LoadDailyPayrollDetails(long dFromDate, long dToDate, int iEmpId, int iSwipeType, int iPayGroupId);
        /// <summary>
        /// Saves one record, whereas CreateTempDailyPayrollDetails below takes a list and returns
        /// one.
        /// </summary>
        void SaveTempDailyPayrollDetails(DailyPayroll_DetailsDS dailyPayroll_DetailsDS, int iPayGroup);

        List<DailyPayroll_DetailsDS> CreateTempDailyPayrollDetails(List<DailyPayroll_DetailsDS> dailyPayroll_DetailsDS, int iPayGroupId);

        /// <summary>
        /// Returns an int, not a bool, for the record, employee and date combination.
        /// </summary>
        int IsDuplicateRecord(int iRecordId, int iEmpId,long dDate);
        void DeleteEmployee(int iRecordId, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
        /// <summary>
        /// Returns strings for one employee on one date within a pay group.
        /// </summary>
        List<string> GetPreviousDayTagDetails(int iEmpId, long dDate,int iPayGroup);
        
        #endregion

    }
}

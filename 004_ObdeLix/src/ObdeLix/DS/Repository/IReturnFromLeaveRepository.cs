/*
 * Declares a ReturnFromLeaveDS repository contract for loading annual leave and leave return
 * details, date validation and return date lookup.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IReturnFromLeaveRepository : IRepositoryBase<ReturnFromLeaveDS>, IEntityBase
    {
        ReturnFromLeaveDS LoadAnnualLeaveDetails(int iAnnualLeaveId);

        string isReturnFromLeave(int iTransId = 0);

        /// <summary>
        /// The employee and date arguments default to 0, so omitted values reach the implementation
        /// as zero.
        /// </summary>
        long CheckReturnLeaveValidate(int iEmpId = 0, long dFromDate = 0, long dTodate = 0);
        #region return date
        long GetReturnDate(int iEmpId = 0, long dFromDate = 0, long dToDate = 0);
        #endregion

        ReturnFromLeaveDS LoadLeaveApplicationDSByLeaveReturnId(int iLeaveReturnId);
        LeaveApplicationDS GetLeaveSettlementEncashDetails(int iLeaveApplicationId);

    }
}

/*
 * Declares the payroll attendance details contract with two UpdateApprovalStatus overloads.
 */
using ObdeLix.Infrastructure;


namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// Interface for PayrollAttendanceDetails Repository
    /// </summary>

    public interface IPayrollAttendance_DetailsRepository : IRepositoryBase<PayrollAttendance_DetailsDS>, IEntityBase
    {
        #region Save Payroll Attendance Details

        void UpdateApprovalStatus(int iPayrollDetailsId, int iStatus, int iEmpId);
        #endregion
        #region Save Payroll Attendance Details

        /// <summary>
        /// Overloads the previous UpdateApprovalStatus; a single int argument selects this one,
        /// while three ints select the other.
        /// </summary>
        void UpdateApprovalStatus(int iApprovalId);
        #endregion
    }
}

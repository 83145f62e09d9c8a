/*
 * Declares the vacation payroll data access: two parameterless setters, payroll detail ids, single
 * and list payroll details keyed by transaction id, payroll type and reference type, a delete, and
 * salary amount queries.
 */
namespace ObdeLix.DS.Repository
{
    using ObdeLix.DS.Messages;
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;

    public interface IVacPayrollRepository : IRepositoryBase<VacPayrollDS>, IEntityBase
    {
        /// <summary>
        /// Both Set methods take no arguments and return nothing, so their inputs and effects are
        /// not visible in the signature.
        /// </summary>
        void SetPayrollDetails();
        void SetPendingSalaryDetails();
        List<int> getPayrollDetailsId(int recordId, PayrollRefType payrollRefType,PayrollType payrollType);
        VacPayrollDS GetPayrollDetails(int iTransId, PayrollType payrollType, PayrollRefType payrollRefType, int recordId = 0);
        void DeletionOf(int Id);
        List<VacPayrollDS> GetListPayrollDetails(int iTransId, PayrollType payrollType, PayrollRefType payrollRefType, int iRecordId = 0);
        /// <summary>
        /// bIsPending defaults to true.
        /// </summary>
        double GetPaywithSalaryAmount(int iEmpId, long dEndDate, PayrollData payrollData, bool bIsPending = true);
        double GetAdvSalaryPayAmount(int iEmpId, long dEndDate, PayrollData payrollData, bool bIsPending = true);
    }
}

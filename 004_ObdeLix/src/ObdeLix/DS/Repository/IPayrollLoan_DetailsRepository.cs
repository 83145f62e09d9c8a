/*
 * Declares a PayrollLoan_DetailsDS repository contract for loan usage, installments, details,
 * opening balances and paid installments, addressed by employee, pay frequency period and long
 * date.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    public interface IPayrollLoan_DetailsRepository : IRepositoryBase<PayrollLoan_DetailsDS>, IEntityBase
    {
        /// <summary>
        /// Trailing parameters are optional and default to REGULARSALARY, REGULAR and zeros, so the
        /// ref strErrMsg must be passed before any of them.
        /// </summary>
        List<double> FindLoanUsed(int iTransId, int iPayrollId, int iAttendanceId, ref string strErrMsg, PayrollType payrollType = PayrollType.REGULARSALARY, PayrollRefType payrollRefType = PayrollRefType.REGULAR, int iPayFrequencyPeriodId = 0, int payrollRefId = 0, long dEndDate = 0);
        List<LoanDetails> FindLoanInstallments(int iEmpId, string sEmpIds, int iPayFrequencyPeriodId, ref string strErrMsg);
        /// <summary>
        /// Has exactly the same signature as FindLoanInstallments, so callers pick the variant by
        /// name alone.
        /// </summary>
        List<LoanDetails> FindLoanInstallmentsForCalculatePayroll(int iEmpId, string sEmpIds, int iPayFrequencyPeriodId, ref string strErrMsg);
        List<LoanDetails> FindLoanDetails(int iEmpId, long AsOnDate, ref string strErrMsg);
        double FindLoanOpeningBalance(int iTransId, int iPayFrequencyPeriodId, long AsOnDate, bool IsloanSettlement, ref string strErrMsg, long dSettlementCreatedDate = 0, PayrollType payrollType = PayrollType.REGULARSALARY, PayrollRefType payrollRefType = PayrollRefType.REGULAR, int payrollRefId = 0);
        double FindLoanOpeningBalanceWithApprovalId(int iLoanApplicationId);
        List<PayrollLoanInstallment_DetailsDS> FindPaidLoanInstallments(string sEmpIds, int iPayFrequencyPeriodId, ref string strErrMsg);
    }
}

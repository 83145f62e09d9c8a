/*
 * Declares a PayrollLoanInstallment_DetailsDS repository contract of three int-returning checks,
 * keyed by employee and end date, by approval and installment, or by approval and date.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IPayrollLoanInstallment_DetailsRepository : IRepositoryBase<PayrollLoanInstallment_DetailsDS>, IEntityBase
    {

        int CheckPayrollCalculated(int iEmpId, long dEndDate);

        int CheckNextMonthPayrollCalculated(int iLoanApprovalId, int iInstallmentId);
        int CheckPayrollCalculatedWithPayDate(int iLoanApprovalId, long dDate);
    }
}

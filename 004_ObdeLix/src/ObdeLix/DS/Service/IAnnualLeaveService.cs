/*
 * Declares the annual leave service: working-day and leave salary, air ticket details, payroll
 * period and month calculations, used leaves, return-form checks, final approval and delete
 * validation, end-of-service text, pending loan and leave encash amounts, and the last pending
 * date. Dates pass as long values and most filters default to 0.
 */
namespace ObdeLix.DS.Service
{
    using System.Collections.Generic;
    using ObdeLix.Infrastructure;

    public interface IAnnualLeaveService : IServiceBase
    {
        /// <summary>
        /// Both print flags default to false, and ModuleId to 0.
        /// </summary>
        AnnualLeaveDS LoadWorkingDaysSalary(int recordId = 0, int iEmpId = 0, long dStartDate = 0, long dEndDate = 0, int ModuleId = 0, bool bIsPrintEOS = false, bool bIsPrintVac = false);
        AnnualLeaveDS LoadAirTicketDetails(int EmpId, long dStartDate, long dEndDate, int iTransId, int iBodyId = 0);
        AnnualLeaveDS LoadAnnualLeaveSalary(int EmpId, long dStartDate, long dEndDate, int iTransId,int ModuleId = 0, float fWorkedDays = 0);
        IResponseMessage GetPayrollFrequencyPeriod(int Id,int iEmpId, long StartDate, long EndDate, int RecordId);
        IResponseMessage GetSelectedDate(int id);
        IResponseMessage GetMonths(int Id, int iEmpId, long StartDate, long EndDate);
        IResponseMessage GetNoticePeriodMonths(int Id, int iEmpId, long ResignDate, long Todate);
        IResponseMessage getListDate(int id);
        IResponseMessage GetAnnualLeaveData(long startDate, long EndDate, int iEmpId);
        int getComponenId(long startDate, long EndDate, int iEmpId);
        List<int> GetUsedLeaves(List<int> iLeaveType, int RecordId);
        int CheckReturnFormLeaveDocNo(int iTransId);
        /// <summary>
        /// Message is passed by reference so the callback can return text along with its bool;
        /// Params is optional.
        /// </summary>
        bool AllowFinalApprovalCallBack(int TransId, ref string Message, object Params = null);
        bool GetValidationDelete(int iTransId = 0);
        string GetEndoFserviceDetails(long dDate = 0, int iEmpId = 0);
        /// <summary>
        /// Same signature and zero defaults as the pending loan query in the vacation payroll loan
        /// data access.
        /// </summary>
        float GetPendingLoanAmount(int iEmpId =0,int iInstallmentId=0,int iLoanApprovalId=0,int iPayrollRefId=0);
        long GetLastPendingDate(int iEmpId = 0, int recordId = 0, int iType = 0);
        /// <summary>
        /// Same signature as the leave encash query in that data access; iSequenceType defaults to
        /// 0.
        /// </summary>
        float GetPendingLeavesEncash(int iEmpId = 0,  int iPayrollRefId = 0,int iSequenceType=0);
    }
}

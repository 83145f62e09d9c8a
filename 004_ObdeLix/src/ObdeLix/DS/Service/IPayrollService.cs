/*
 * Declares the payroll contract on top of IServiceBase. Only CalculatePayroll goes through request
 * and response, and it also receives a PayrollDS. Most other members are typed queries. They take
 * employee, pay group or pay frequency period ids and dates held as long values. They return
 * lists, counts, strings or doubles directly rather than through IResponseMessage. Many parameters
 * are optional, defaulting to zero, false, PayrollType.REGULARSALARY or PayrollRefType.REGULAR, so
 * callers can leave those filters out.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using StackExchange.Redis;

namespace ObdeLix.DS.Service
{
    public interface IPayrollService : IServiceBase
    {
        IResponseMessage CalculatePayroll(IRequestMessage requestMessage, PayrollDS payrollData);
        List<EmployeeDS> GetEmployees(int iPayGroup, long AsOnDate);
        /// <summary>
        /// Returns a list of doubles rather than a single value. Omitted optional arguments mean
        /// the regular salary type, the regular reference type, and zero for the period, the
        /// reference id and the end date.
        /// </summary>
        List<double> FindLoanUsed(int iTransId, int iPayrollId, int iAttendanceId, PayrollType payrollType = PayrollType.REGULARSALARY, PayrollRefType payrollRefType = PayrollRefType.REGULAR, int iPayFrequencyPeriodId = 0,int payrollRefId=0,long dEndDate=0);
        List<LoanDetails> FindLoanInstallments(int iEmpId, string sEmpIds, int iPayFrequencyPeriodId);
        List<LoanDetails> FindLoanInstallmentsForCalcculatePayroll(int iEmpId, string sEmpIds, int iPayFrequencyPeriodId);
        List<LoanDetails> FindLoanDetails(int iEmpId, long AsOnDate);
        /// <summary>
        /// Settlement is signalled by a required flag, while its creation date is a separate
        /// optional long that defaults to zero.
        /// </summary>
        double FindLoanOpeningBalance(int iTransId, int iPayFrequencyPeriodId, long AsOnDate, bool IsloanSettlement, long SettlementCreatedDt = 0, PayrollType payrollType = PayrollType.REGULARSALARY, PayrollRefType payrollRefType = PayrollRefType.REGULAR, int payrollRefId=0);
        int CheckPayrollCalculated(int iEmpId, long dEndDate);
        int CheckPayrollCalculatedWithPayDate(int iLoanApprovalId, long dDate);
        string ValidatePayrollLoanEdit(int iLoanApprovalId, int iInstallmentId);
        string ValidateMonthlyPayrollDelete(int iTransId, int iEmpId);
        string ValidateMonthlyPayrollEdit(int iTransId, int iEmpId, List<int> rowwisePayrollAttendance_DetailsView = null);
        List<int> GetDiffermentRecords(int iTransId);
        List<float> GetLeavesDetails(IList<LeaveApplication_DetailsDS> leaveApplication_DetailsDS = null, int iAttendanceId = 0, int PayrollRefId = 0, int iTransId = 0, int iEmpId = 0);
        List<float> GetEncashLeavesDetails(IList<LeaveApplication_DetailsDS> leaveApplication_DetailsDS = null, int iAttendanceId = 0, int PayrollRefId = 0, int iTransId = 0, int iEmpId = 0);
        int GetPayrollIdForEmp(int iPayGroupId, long iPayFrequencyId, int iEmpId, int iAttendanceId = 0);
        int GetPayrollId(int iPayGroupId, long iPayFrequencyId);

        /// <summary>
        /// Takes the formula as a string and the evaluation data as
        /// ObdeLix.DS.Messages.PayrollData, written fully qualified, and yields a double.
        /// </summary>
        double EvaluateFormula(string strFormula, ObdeLix.DS.Messages.PayrollData objData);

        Dictionary<int, EmpAttn> GetEmpEligibleAttendance(List<int> lstEmployees, int iPayGroupId, int iPayFreqPeriodId, int PayrollRefId = 0, PayrollRefType PayrollRefType = DS.PayrollRefType.REGULAR);
        bool IsPayrollCalculated(long FromDate, long ToDate, int iEmpId);
        /// <summary>
        /// Returns four doubles as a Tuple. Every filter is optional, and iWorkingHours defaults to
        /// 1.0F.
        /// </summary>
        Tuple<double, double, double, double> GetLOPDaysFromPayroll(int iEmpId, long dDate = 0, long iPayFrequencyPeriodId = 0, bool isResigned = false, bool bIsFromEOSPrintLayout = false, float iWorkingHours = 1.0F);

        List<LeaveEligibilityType> GetLeaveEligibilityType(int iPayGroupId, int iPayFreqPeriodId, int iMasterId=0);

        List<PayrollLoanInstallment_DetailsDS> FindPaidLoanInstallments(string sEmpIds, int iPayFrequencyPeriodId);
        double GetSlabTypeLvsValue(int iEmpId, long iDate, int iiSequenceId, Leave_DetailsDS lvsPref, double currentLvs, long iStartDate = 0,bool bForArrearLastMonthAdj=false, bool bIsFromGratuity = false);
    }
}

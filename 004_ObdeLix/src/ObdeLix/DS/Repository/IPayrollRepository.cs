/*
 * Declares the main payroll repository contract over PayrollDS, covering payroll data retrieval,
 * employee and attendance lookups, leave and loan ids, revision and eligibility queries, LOP day
 * totals and year-to-date amounts. Most methods take a pay group id, a pay frequency period id or
 * an employee id together with a long date, and return ids, flags or lists. Many optional
 * arguments default to zero, null, false or the REGULAR payroll reference type. The
 * DataStructsMessages alias qualifies PayrollData from ObdeLix.DS.Messages.
 */
using System;
using DataStructsMessages = ObdeLix.DS.Messages;
using ObdeLix.Infrastructure;

using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    public interface IPayrollRepository : IRepositoryBase<PayrollDS>, IEntityBase
    {
        /// <summary>
        /// Returns PayrollData from the aliased Messages namespace for a list of employee ids on
        /// one pay date.
        /// </summary>
        List<DataStructsMessages.PayrollData> GetPayrollData(int iPayGroupId, long iPayDate, List<int> employees);
        /// <summary>
        /// Has the same shape as GetPayrollData, plus arrear details and a reference type and id.
        /// </summary>
        List<DataStructsMessages.PayrollData> GetExistingPayrollDataForArrear(int iPayGroupId, long iPayDate, List<int> employees, List<Arrears_DetailsDS> arrearDetailslst, int iReferenceTypeId, int iReferenceId);
        #region Function to Get the list of Employees under the Pay Group

        List<EmployeeDS> GetEmployees(int iPayGroup, long AsOnDate);
        #endregion

        #region Function to Get the Attendance Id for the employees in the Pay Group

        /// <summary>
        /// Takes an IRequestMessage alongside the ids; iPayRollDetailsId and iModuleId default to
        /// 0.
        /// </summary>
        List<int> GetAttendanceIds(int iEmpId, int iPayGroupId, long iPayFrequencyPeriodId, IRequestMessage requestMessage, int iPayRollDetailsId = 0, int iModuleId = 0);
        #endregion


        #region Function to Get the Payroll Loan Details for the employee under the loan approval id in the pay batch 

        int GetPayrollLoanDetailsId(int iPayGroupId, long iPayFrequencyId, int iLoanApprovalId);
        #endregion

        #region Function to Check if the record already exist for the Next Payroll

        int CheckNextPaymentExist(int iTransId, int iEmpId);
        #endregion

        #region Function to Check if the resignation and begin deferment record already exist for the Next Payroll

        List<int> CheckDiffermentExist(int iTransId, int iEmpId);
        #endregion

        #region Function to Get LeaveDetails

        /// <summary>
        /// Every parameter is optional, so a call with no arguments passes a null leave list and
        /// zeros.
        /// </summary>
        List<float> GetLeavesDetails(List<IdValuePair<double>> LeaveList = null, int iAttendanceId = 0, int PayrollRefId = 0, int iTransId = 0, int iEmpId = 0);
        #endregion

        #region Function to Get Encash LeaveDetails

        /// <summary>
        /// Mirrors the parameter list of GetLeavesDetails exactly.
        /// </summary>
        List<float> GetEncashLeavesDetails(List<IdValuePair<double>> LeaveList = null, int iAttendanceId = 0, int PayrollRefId = 0, int iTransId = 0, int iEmpId = 0);
        #endregion

        #region Function to Get Used LeaveDetails

        double GetUsedLeaveDetails(int iEmpId, long iPayrollEndDate, int iLvsSequenceId);
        #endregion

        #region Function to Get PayrollId for Pay Group and Pay Frequency

        int GetPayrollIdForEmp(int iPayGroupId, long iPayFrequencyId, int iEmpId, int iAttendanceId = 0);
        #endregion

        #region Function to Get PayrollId for Pay Group, Pay Frequency and working days

        int GetPayrollId(int iPayGroupId, long iPayFrequencyId, double fWorkingDays);
        #endregion

        #region Function to Get PayrollDetails based on payroll record

        int GetPayrollDetailsId(int iTransId, int iTypeId = 0);
        #endregion


        #region Function to Check if the revision date
        /// <summary>
        /// Returns an int and can also write bIsProrata back through ref; isEncash defaults to
        /// false.
        /// </summary>
        int GetLeavePayGroup(int leaveType, int payGroup, int empId, long date, ref bool bIsProrata, bool isEncash = false);
        #endregion

        #region Function to GetRevisionId
        /// <summary>
        /// iApprovalStatus is passed by reference, giving the caller a second output besides the
        /// returned id.
        /// </summary>
        int GetRevisionId(int iPayrollDetailsId, int iEmpId, List<IdValuePair<string>> TagValue, PayrollRefType PayrollRefType, int PayrollRefId, ref int iApprovalStatus);
        #endregion

        /// <summary>
        /// Returns a map keyed by int with one EmpAttn per key; the last three arguments default to
        /// 0, REGULAR and false.
        /// </summary>
        Dictionary<int, EmpAttn> GetEmpEligibleAttendance(List<int> lstEmployees, int iPayGroupId, int iPayFreqPeriodId, int iReferenceId = 0, PayrollRefType payrollRefType = PayrollRefType.REGULAR, bool bLoadLoanLeaveDetails = false);
        bool IsPayrollCalculated(long FromDate = 0, long ToDate = 0, int iEmpId = 0, int PayFrequencyId = 0);

        /// <summary>
        /// The four doubles come back as an unnamed Tuple, so callers read them by position as
        /// Item1 to Item4; iWorkingHours defaults to 1 and the other optional arguments to 0 or
        /// false.
        /// </summary>
        Tuple<double,double,double,double> GetLOPDaysFromPayroll(int iEmpId, long dDate, long iPayFrequencyPeriodId = 0,bool isResigned = false,bool bIsFromEOSPrintLayout = false,float iWorkingHours = 1);

        #region Function to Check if the record already exist

        int CheckPayrollCalculatedWithPayDateAndEmpId(int Empid, long PayDate);
        int CheckPayrollCalculatedWithPayDateAndEmpIdForLoans(int Empid, long PayDate);
        #endregion

        List<LeaveEligibilityType> GetLeaveEligibilityType(int iPayGroupId, int iPayFreqPeriodId,int iMasterId = 0);

        /// <summary>
        /// Message is a ref string the call may overwrite alongside the bool result.
        /// </summary>
        bool IsAllowToModifyEmpMaster(int iMasterId, long iRevisionDate, List<string> lstChangedFields, ref string Message);

        //assumed CTC calculation
        double GetYTDEarningAmt(int iEmpId, long iStDate, long iEndDate, int iComponentId);

        double GetYTDDeductionAmt(int iEmpId, long iStDate, long iEndDate, int iComponentId);

        double GetAdvPaidDaysCnt(int iEmpId, long iStDate, long iEndDate);

        double GetUnPlannedPHCnt(int iEmpId, long iStDate, long iEndDate);

        List<int> GetEmployeeRevisionForProrataSalary(int iEmpId, long iDate);
    }
}

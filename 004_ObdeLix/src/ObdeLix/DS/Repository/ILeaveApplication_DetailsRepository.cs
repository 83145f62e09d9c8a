/*
 * Declares the leave-detail calculations that payroll and leave screens use: leave used, encashed
 * and previously calculated in payroll, totals, public holidays and weekly offs in a range, LOP
 * leave, and eligible days for a group of employees. It also saves day-wise leave detail and
 * fetches combined leave and loan data per employee. Several methods return a second figure
 * through a ref float.
 */
using System;
using System.Collections.Generic;

using  ObdeLix.Infrastructure;
 
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the LeaveApplication_DetailsDS Object
  /// </summary>
  public interface ILeaveApplication_DetailsRepository:IRepositoryBase<LeaveApplication_DetailsDS>, IEntityBase
  {
      /// <summary>
      /// The leave count is the return value, while fEncashNow is ref so an encashed figure comes
      /// back in the same call. The trailing ids and end date default to 0.
      /// </summary>
      float PreviousPayrollCalculatedLeaves(int Empid, int TypeId, long dFromDate, PayrollType payrollType, int PayrollDetailsId, PayrollRefType payrollRefType, ref float fEncashNow, int PayrollRefId = 0, long dEndDate = 0, int PayScreenId = 0);

      float LeaveUsedNow(int Id, int LeaveType, long dFromDate, long dToDate = 0, int iTransId = 0, int PayrollRefId = 0, int LeaveEncashID = 0,int iPaymentType = 0);

      float LeaveEncashNow(int Id, int LeaveType, long dFromDate, long dToDate = 0, int iTransId = 0, int PayrollRefId = 0, int LeaveEncashID=0);

      float PayrollUsedNow(int Empid, int TypeId, long dFromDate, int iScreenId);

      int TotalLeaves(int Empid, int TypeId);

      void SaveDaywiseLeaveDetails(int iEmpId, long iStartDate, long iEndDate, List<IdValuePair<double>> leaveDetails, int iTransId);

      /// <summary>
      /// Returns one tuple of two ints and two floats per entry. payrollRefType defaults to
      /// REGULAR, both exclusion flags default to 0, and fHrsPerDay defaults to 1.
      /// </summary>
      List<Tuple<int, float,float,int>> GetEligibleDaysFromLeaveModule(List<int> lstEmployees, int iPayGroup, int iStartDate, int iMonthEndDate, int PayrollRefId, PayrollRefType payrollRefType = PayrollRefType.REGULAR, int bExcludeWeeklyOff = 0, int bExcludePublicHolidays = 0, double fHrsPerDay = 1);

      float getPublicHolidays(int iEmpID, long dFromDate, long dToDate, int iComponentId);

      float getWeeklyOffs(int iEmpID, long dFromDate, long dToDate, int iComponentId);

      void UpdateLeaveApplication(LeaveApplication_DetailsDS leaveApplicationDetailsDS);

      double GetLOPLeaves(int iEmpId, long dDate = 0);

      List<LeaveApplication_DetailsDS> GetLeaveApplicationDetails(int iTransId = 0);

      /// <summary>
      /// Each tuple holds an int, three IdValuePair&lt;float&gt; lists and a LoanDetails list, so
      /// leave and loan data arrive together per entry.
      /// </summary>
      List<Tuple<int, List<IdValuePair<float>>, List<IdValuePair<float>>, List<IdValuePair<float>>,List<LoanDetails>>> GetLeaveAndLoanApplicationDetails(List<int> lstEmployees, int iPayFrequencyPeriodId, int iPayGroupId);

      float PreviousPayrollSlabBasedLeaves(int iEmpId, long dDate, int iLeaveType, long iAsOnDate, int iPayGroupId, ref float fEncashNow);

      /// <summary>
      /// Has the same signature as the method above, including the ref fEncashNow.
      /// </summary>
      float PreviousPayrollSlabBasedLeaves1(int iEmpId, long dDate, int iLeaveType, long iAsOnDate, int iPayGroupId, ref float fEncashNow);

      float GetUsedLeaves(int iEmpId, long StartDate = 0, long EndDate = 0, int iPayrollId = 0, int iPayrollrefId = 0);
  }
}

/*
 * Declares the leave-application data operations used by leave and payroll. Checks return ints or
 * bools for overlapping leave, arrears, future leave and payroll already calculated. Lookups
 * return leave groups, payment types, transaction ids and tags. Calculations cover payroll days,
 * ticket amounts, vacation end dates and worked days. Dates are passed as long values, and most
 * filters default to 0.
 */
using System;
using System.Collections.Generic;
 
using  ObdeLix.Infrastructure;
 
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the LeaveApplicationDS Object
  /// </summary>
  public interface ILeaveApplicationRepository:IRepositoryBase<LeaveApplicationDS>, IEntityBase
  {
      float GetLOPGroupLeaves(int iLeaveGroup);

      /// <summary>
      /// Every parameter defaults to 0. iTransId and iPayFrequencyPeriodId are extra filters beyond
      /// employee and date range.
      /// </summary>
      int AlreadyLeavesData(int iEmpId = 0, long dFromDate = 0, long dToDate = 0,int iTransId = 0, int iPayFrequencyPeriodId = 0);

      int GetLeaveGroupId(int EmpId, long dFromDate, long dToDate);

      LeavePayrollCalculated GetParollCalculatedDays(int EmpId = 0, long dFromDate = 0, long dPayrollDate = 0,int ConsiderLeaveDays =0);

      string GetPaymentType(int iEmpId = 0, int iLeaveGroupId = 0, long FromDate = 0);

      int getLeaveApplication_TransId(string DocNo);

      int GetLeaveReturnTransId(int iTransId = 0);

      int AlreadyArrearData(int iEmpId = 0, long dFromDate = 0, long dDateDay = 0);

       bool Arrear_RemovedValidate(int iPaygroupId=0,long dDate=0,int iEmpId=0);
      
      int  getMaxTimes_LeavesUsed(int iEmpId = 0, long dDate = 0, int iComponentId = 0,int iLeaveDetailsId = 0);

      string GetPreviousDayLeaveGroup(long dFromDate, int iLeaveGroup, int iEmpId);

      int GetLeavesApplied_LeaveType(long DateofJoining = 0, long dLeaveEndDate = 0, int iEmpId = 0, int iComponentId = 0, int iLeaveGroup = 0);

      List<IdValuePair<string>> GetTags(int iEmpId,long dDate, List<PageViewFieldDS> empTagsList);

      float GetStdTicketAmtTillMinServicePeriod(int EmpId = 0, long dFromDate = 0, long dPayrollDate = 0,double stdAmt = 0, int iPayFreqPeriodId = 0, int bIsWorkingDays = 0);

      AirTicket_RulesDS GetStdTicketsTillMinServicePeriod(int EmpId = 0, long dFromDate = 0, long dPayrollDate = 0, AirTicket_RulesDS airTicketDS = null, int iPayFreqPeriodId = 0, int bIsWorkingDays = 0);

      /// <summary>
      /// Returns a long together with two flags in one tuple, so the caller gets the end date and
      /// both conditions from a single call.
      /// </summary>
      Tuple<long, bool,bool> GetVacationEndDate(int iEmpId, long dFromDate,long dToDate);

      /// <summary>
      /// strErrMsg is passed by value here, unlike the ref error strings elsewhere, so nothing the
      /// callee assigns to it reaches the caller. The same holds for the return-from-leave variant
      /// below.
      /// </summary>
      List<LeaveApplicationDS> FindByForDailyPayroll(LeaveApplicationDS leaveApplicationDS, string strErrMsg);
      
      int IsPayrollCalculted(int iEmpId = 0, long dFromDate = 0, long dToDate = 0);

      bool LeaveApplicationExists(List<int> EmpList, long dDate);

      List<LeaveApplicationDS> FindByForDailyPayrollReturnformLeave(LeaveApplicationDS leaveApplicationDS, string strErrMsg);

      int GetLeaveApplicationId(int iEmpId = 0, long dFromDate = 0, long dToDate = 0);

      bool CheckFutureLeave(int iEmpId = 0, long dFromDate = 0, long dToDate = 0,int iLeaveType=0);

      /// <summary>
      /// Returns worked days and also passes a value back through the ref fWorkingDays, so one call
      /// yields both figures. Pay frequency periods are passed as a string.
      /// </summary>
      float GetPayrollWorkedDays(int iEmpId, string PayFrequencyPeriods, int iPayGroupId, ref float fWorkingDays);
  }
}

/*
 * Declares the leave application contract. It loads leave details for an employee over a date
 * range, looks up existing leave and arrear data, leave groups and payment types, and provides the
 * approval callbacks. Dates are passed as Int64/long values rather than DateTime. Only
 * LoadLeaveDetails, GetLeaveSummaryReportData and IsFinalApproved carry the FocusAction attribute.
 */
using ObdeLix.DS.Messages;
using ObdeLix.Infrastructure;
using Focus.RD.DataStructs;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS.Service
{
    public interface ILeaveApplicationService : IServiceBase
    {
        /// <summary>
        /// The five leading arguments are required and the other eleven have defaults, including
        /// PayrollType.REGULARSALARY and PayrollRefType.REGULAR, so callers name only the ones they
        /// change.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        LeaveApplicationDS LoadLeaveDetails(int iEmpId, Int64 dFromDate, Int64 dDate, Int64 dToDate, int iHalfDayLeave,
            int iTransId = 0, int PayScreenType =0, int LeaveGroupType = 0 , int iPaymentType = 0, PayrollType PayrollType = PayrollType.REGULARSALARY, PayrollRefType payrollRefType = PayrollRefType.REGULAR,
            int PayrollRefId = 0,int iReportId = 0, int LeaveEncashId = 0,long dreturnFromDate = 0,float fWorkedDays = 0);
        /// <summary>
        /// Differs from LoadLeaveDetails in three ways: iTransId is required, a
        /// SeetingsResponseMessage can be passed (default null), and there is no fWorkedDays
        /// parameter.
        /// </summary>
        LeaveApplicationDS TempLoadLeaveDetails(int iEmpId, Int64 dFromDate, Int64 dDate, Int64 dToDate, int iHalfDayLeave, int iTransId,
            int PayScreenType = 0, int LeaveGroupType = 0, int iPaymentType = 0, PayrollType PayrollType = PayrollType.REGULARSALARY, PayrollRefType payrollRefType = PayrollRefType.REGULAR, 
            int PayrollRefId=0, int iReportId = 0,int LeaveEncashID=0 , SeetingsResponseMessage setingsResponse = null, long dreturnFromDate = 0);

        [ObdeLix.Services.Contract.FocusAction("")]
        LineData[] GetLeaveSummaryReportData(ReportMatrix reportMatrix);
        LeaveApplicationDS LoadEligibleLeaveDetails(int iEmpId, Int64 dFromDate, Int64 dDate, Int64 dToDate, int iHalfDayLeave);
        /// <summary>
        /// Params is an untyped object that defaults to null. The same IsFinalApproved shape
        /// appears on the leave return service and on the loan application, approval, differment
        /// and settlement services.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        void IsFinalApproved(int iTransId, object Params = null);
        LeaveApplicationDS LeaveApplicationDetails(int iEmpId, Int64 dFromDate, Int64 dToDate);
        float GetLOPGroupLeaves(int iLeaveGroup);
        int AlreadyLeavesData(int iEmpId =0, long dFromDate=0, long dToDate = 0, int iTransId = 0);
        int GetLeaveGroupId(int EmpId, long dFromDate, long dToDate);
        string GetPaymentType(int iEmpId = 0, int iLeaveGroupId=0, long FromDate =0);
        int getLeaveApplication_TransId(string DocNo);
        /// <summary>
        /// Answers through both the bool result and the ref string, so a caller must pass a
        /// variable for sMessage and can read it after the call.
        /// </summary>
        bool IsCancelled(AuthorizationApprovalsRequestMessage authorizationApprovalsRequestMessage, ref string sMessage);
        bool AllowFinalApprovalCallBack(int TransId, ref string Message, object Params = null);
        double GetLOPLeaves(int iEmpId, long dDate=0);
        int GetLeaveReturnTransId(int iTransId = 0);
        int AlreadyArrearData(int iEmpId = 0, long dFromDate = 0, long dDateDay = 0, long dToDate = 0);
        List<LeaveApplicationDS> LeaveApplicationDetailsDSList(int iEmpId, long dFromDate, long dToDate);
        bool IsArrearType(int iTransId = 0, EmployeeDS employeeDS = null);
        int getMaxTimes_LeavesUsed(int iEmpId = 0,long dDate = 0,int iComponentId = 0,int iLeaveDetailsId = 0);
        string GetPreviousDayLeaveGroup(long dFromDate, int iLeaveGroup, int iEmpId);
        int GetLeavesApplied_LeaveType(long DateofJoining =0, long dLeaveEndDate = 0,
            int iEmpId = 0, int iComponentId = 0, int iLeaveGroup = 0);
        /// <summary>
        /// Returns three unnamed values as a Tuple, a long followed by two bools, so callers must
        /// rely on their position.
        /// </summary>
        Tuple<long, bool, bool> GetVacationEndDate(int iEmpId, long dFromDate, long dToDate);
        List<LeaveApplicationDS> LeaveApplicationDetailsForDailyMultipleDays(int iEmpId, long dFromDate, long dToDate);
        /// <summary>
        /// Takes a list of employee ids and a single date, unlike the per-employee lookups above.
        /// </summary>
        bool LeaveApplicationExists(List<int> EmpList, long dDate);

    }
}

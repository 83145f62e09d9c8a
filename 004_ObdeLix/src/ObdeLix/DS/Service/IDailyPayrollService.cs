/*
 * Declares the daily payroll service: loading daily payroll rows for date ranges and pay groups,
 * saving and loading daily-to-monthly payroll, posting full attendance for daily and monthly runs,
 * holiday, week-off and duplicate checks, and tag, leave and pay group lookups. Many methods take
 * a list of rule condition details, and the long posting calls also take a progress manager and
 * task id.
 */
using ObdeLix.UI.Controllers;
using System;

namespace ObdeLix.DS.Service
{
    using Focus.Common.DataStructs;
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;

    public interface IDailyPayrollService : IServiceBase
    {
       int GetShiftName(int id);
       int GetDailyPayrollDetails(int EmpId,long Date);
       /// <summary>
       /// bisLeaveApplication defaults to 0 and the rule condition list to null.
       /// </summary>
       List<DailyPayrollDS> LoadDailyPayrollDetails(long FromDate, long ToDate, int id, int iSwipeType, int iPayGroupId, int bisLeaveApplication = 0, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
        /// <summary>
        /// ProgressManager and TaskId let the caller follow progress; the two trailing integer
        /// flags default to 0.
        /// </summary>
        IResponseMessage SaveDailyToMonthlyPayroll(IRequestMessage data, long dFromDate, long dToDate, int iPayPeriodId, int iPayGroupId, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS, IProgressManager ProgressManager,string TaskId,int bPostAutoIncrement =0,int bAdjustLatesAgainstLeaves=0);
        /// <summary>
        /// Errors can be written back through the ref list of id/name pairs.
        /// </summary>
        void DailyPayrollPostFullAttendance(long FromDate, long ToDate, int iPayGroupId, int iPayPeriodId, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS, ref List<IdNamePair> strError, IProgressManager ProgressManager, string TaskId);
        /// <summary>
        /// Everything after iSwipeType is optional, the rule condition list defaulting to null.
        /// </summary>
        List<DailyPayroll_DetailsDS> LoadDailyPayrollDetails2(long dFromDate, long dToDate, int iEmpId,int iSwipeType,int iPayGroup =0,int iPayFrequency=0,List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null,int iPrevData=0,int isEmpNotToLoad =0);
        /// <summary>
        /// The monthly variant takes no date range, only pay group and pay period.
        /// </summary>
        void MonthlyPayrollPostFullAttendance(int iPayGroupId, int iPayPeriodId, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS, ref List<IdNamePair> strErrors, IProgressManager ProgressManager , string TaskId);
        List<DailyPayroll_DetailsDS> UpdateDailyPayrollDetailsList(List<DailyPayroll_DetailsDS> dailypayrollDSList, SettingsDS settingsDS, int iPayGroupId, long FromDate, long ToDate);
        /// <summary>
        /// These two take a prepared list of long dates and one date, unlike IsPublicOffDay and
        /// IsWeekOffDay below, which take employee, shift and pay group.
        /// </summary>
        bool IsPublicHoliday(List<long> publicholidaysList, long iDate);
        bool IsWeeklyOff(List<long> WeeklyholidayList, long iDate);
        DailyPayrollLeaveApplication_DetailsDS GetUsedNowForDailyAttendance(int recordId, int iLeaveType);
        /// <summary>
        /// LoadPayGroupDetails is overloaded: this one takes an employee id, the other a from and
        /// to date.
        /// </summary>
        List<DailyPayrollDS> LoadPayGroupDetails(int iPayGroup, int iPayFrequency,int iEmpId, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
        PayrollAttendance_DetailsDS GetWorkedDaysForDailyPayrollReport(int iEmpId, long dFromDate, long dToDate, int iPayGroupId);
        List<DailyPayrollDS> LoadPayGroupDetails(int iPayGroup, int iPayFrequency, long dFromDate,long dToDate, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS =null);
        float GetUsedNowDetails(int Id, int LeaveType, long dFromDate);
        List<LeaveApplication_DetailsDS> GetLeaveDateRange(int Id);
        IResponseMessage LoadDailyToMonthlyPayroll(IRequestMessage requestMessage,long FromDate, long ToDate, int iPayPeriodId ,int iPayGroupId,List<RulesConditionsDetailsDS> rulesConditionsDetailsDS);
        /// <summary>
        /// tagDetails defaults to null.
        /// </summary>
        List<string> LoadTagDetails(int iEmpId, long dDate, int iPayGroup, List<IdValuePair<int>> tagDetails = null);
        int GetPayGroup(int iEmpId, long dDate);
        int GetPayFrequency(int iPayGroup, long dDate);
        bool IsPublicOffDay(int iEmpID, long dDate, int iShiftId, int iPayGroupId);
        bool IsWeekOffDay(int iEmpID, long dDate, int iShiftId, int iPayGroupId);
        /// <summary>
        /// Takes the record id along with employee and date.
        /// </summary>
        bool IsDuplicateRecord(int iRecordId, int iEmpId, long dDate);
        List<string> LoadTagDetailsForStartDate(int iEmpId, long dDate, int iPayGroupId);
        void DeleteEmployee(int recordId, int iPayGroupId, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS);
        /// <summary>
        /// Params is optional.
        /// </summary>
        void IsFinalApproved(int iTransId, Object Params = null);
        /// <summary>
        /// payCode defaults to 0.
        /// </summary>
        List<TagDetailsDS> PagTagDetails(int payCode =0);
        List<string> GetPreviousDayTagDetails(int iEmpId, long dDate, int iPayGroup);
        bool IsMonthlyRecordExisted(int iPayGroup, int iPayFrequency, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS);
        IResponseMessage TimecardEntryData(IRequestMessage requestMessage);
    }
}

/*
 * Declares the swipe card and timesheet contract on top of IServiceBase. The holiday list methods
 * return long dates for an employee and a date range. IsPublicHoliday, IsWeeklyOff and
 * IsOptionalHoliday take such a list with one long date, so a list fetched once can be tested
 * against many days. The other members load or save swipe card data and run request-to-response
 * timesheet operations.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface ISwipeCardService : IServiceBase
    {
        /// <summary>
        /// Only the id, the date range and the swipe type are required; the period, pay group, rule
        /// conditions and shift default to zero or null.
        /// </summary>
        List<SwipeCard_DetailsDS> swipecardDetailsList(int id,long FromDate, long ToDate, int iSwipeType, int iPayPeriodId = 0, int iPayGroupId = 0, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null, int iShiftId = 0);
        List<SwipeCardDS> LoadSwipeCardDetails(long FromDate, long ToDate, int iPayGroup, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null, int PayPeriod = 0);
        List<long> WeeklyHolidaysList(int iEmpid, long FromDate, long ToDate, int iShiftId=0, int iPayGroupId=0);
        List<long> PublicHolidaysList(int EmpId, long FromDate, long ToDate, int iShiftId = 0, int iPayGroupId= 0);
        List<Dictionary<int, string>> GetSwipeCodeFields(int id);

        void SavePostFullAttendance(List<SwipeCardDS> swipecardList);
        List<SwipeCardDS> LoadPayGroupDetails(int iPayGroup, int iPayFrequency);
        bool IsLeave(LeaveApplicationDS Leavedetails, long iDate);
        bool IsRecordExisted(int iPayGroup,int iPayFrequency, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
        List<long> OnlyPublicHolidaysList(int EmpId, long FromDate, long ToDate, int iShiftId = 0, int iPayGroupId = 0);
        List<long> OptionalHolidaysList(int EmpId, long FromDate, long ToDate, int iShiftId = 0, int iPayGroupId = 0);

        IResponseMessage TimecardEntryData(IRequestMessage data);

        bool IsPublicHoliday(List<long> publicholidaysList, long iDate);

        bool IsWeeklyOff(List<long> WeeklyholidayList, long iDate);

        bool IsOptionalHoliday(List<long> OptionalholidaysList, long iDate);

        IResponseMessage SwipeActual(IRequestMessage data);

        IResponseMessage FindAttedenceSheetData(IRequestMessage requestMessage);

        /// <summary>
        /// Reports a problem through the ref strError alongside the returned list.
        /// </summary>
        List<TimeSheetDS> TimeSheetFindAll(ref string strError);

        bool FindBy(int iTransId);

        IResponseMessage TimeSheetInsert(IRequestMessage requestMessage);

        IResponseMessage TimeSheetUpdate(IRequestMessage requestMessage);

        IResponseMessage TimesheetDelete(IRequestMessage requestMessage);

        List<SwipeCard_DetailsDS> GetSwipeDetailsList(int iPayGroup, int iPayFrequency);
    }
}

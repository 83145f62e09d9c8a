/*
 * Data shapes for the roster screens. RosterEmpAddDS holds an employee with a list of RosterDayDS,
 * and each day holds a list of TimeSlatsDS, so one employee's roster is a three-level tree built
 * by adding to lists the constructors create. RosterScheduleDS carries a single shift request and
 * RosterFilterDS a saved filter, and both reuse RosterEmpTags for their tag lists. The remaining
 * classes carry selected dates and ids between views.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    public class RosterMainDS
    {
        public int iSelctedDate { get; set; }// For setting the From Date
        public int iTransId { get; set; }// To get to the TransDetails
        public int iLayoutId { get; set; }// To get to the LayoutDetails
    }
    public class RosterEmpAddDS
    {
        /// <summary>
        /// Creating the day list here means a new employee entry starts with zero days rather than
        /// null.
        /// </summary>
        public RosterEmpAddDS()
        {
            lstRosterDayDS = new List<RosterDayDS>();
        }
        public int iEmpId { get; set; }
        public string sName { get; set; }
        public int iAssignmentId { get; set; }
        public List<RosterDayDS> lstRosterDayDS { get; set; }
        public int iPayGroupId { get; set; }
    }
    public class RosterDayDS
    {
        /// <summary>
        /// The same pattern one level down: a new day starts with an empty slot list.
        /// </summary>
        public RosterDayDS()
        {
            lstTimeSlatsDS = new List<TimeSlatsDS>();
        }
        public int Id { get; set; }
        public List<TimeSlatsDS> lstTimeSlatsDS { get; set; }
    }
    public class RosterTemplateDS
    {
        public RosterTemplateDS()
        {
            // Starts with an empty ValueNamePair list, not null.
            lstValueNamePair = new List<ValueNamePair>();
        }
        public string sName { get; set; }
        public int iRequestId { get; set; }
        public List<ValueNamePair> lstValueNamePair { get; set; }
    }
    public class TimeSlatsDS
    {
        public int iBodyId { get; set; }
        public string sName { get; set; }
        public string sCode { get; set; }
        public int iEmpId { get; set; }
        public int iShiftAssignId { get; set; }
        /// <summary>
        /// Each slot holds its times twice: as ints (iDateIn, iDateOut, iTimeIn, iTimeOut) and as
        /// strings (sTimeIn, sTimeOut). Nothing here keeps the two forms in step, so code that
        /// changes one must also update the other.
        /// </summary>
        public int iDateIn { get; set; }
        public int iDateOut { get; set; }
        public int iTimeIn { get; set; }
        public int iTimeOut { get; set; }
        public string sVisible { get; set; }
        public string sLeft { get; set; }
        public string sWidth { get; set; }
        public string sTimeIn { get; set; }
        public string sTimeOut { get; set; }
        /// <summary>
        /// IsNextDay and IsAcrossDay are separate flags, and either can be set apart from the
        /// stored times.
        /// </summary>
        public bool IsNextDay { get; set; }
        public bool IsAcrossDay { get; set; }
        /// <summary>
        /// Typed as RosterDayStatus, not int.
        /// </summary>
        public RosterDayStatus iDayType { get; set; }
    }
    public class WeekViewDS
    {
        public int iSelDate { get; set; }
        public int iRosterId { get; set; }
        public string sTagInformation { get; set; }
    }
    public class RosterMainViewDS
    {
        public int iSelDate { get; set; }
    }
    public class RosterScheduleDS
    {

        public RosterScheduleDS()
        {
            lstRosterEmpTags = new List<RosterEmpTags>();
        }
        public int iDate { get; set; }
        public int iEmpId { get; set; }
        public string sEmpName { get; set; }
        public int iFromDate { get; set; }
        public int iToDate { get; set; }
        public int iRequestFromDate { get; set; }
        public int iRequestToDate { get; set; }
        /// <summary>
        /// As in TimeSlatsDS, the request holds its times both as strings here and as ints in
        /// iFromTime and iToTime below, with separate slider start and end values. The caller must
        /// set each one.
        /// </summary>
        public string sFromTime { get; set; }
        public string sToTime { get; set; }
        public bool bIsAcrossDay { get; set; }
        /// <summary>
        /// iTag is a single int, while lstRosterEmpTags holds a full tag list, and both travel in
        /// the same request.
        /// </summary>
        public int iTag { get; set; }
        public string sNotes { get; set; }
        public int iType { get; set; }// 0 for new request and 1 for edit request
        public int iShiftId { get; set; }
        public int iIndex { get; set; }
        public int iBodyId { get; set; }
        public int iToTime { get; set; }
        public int iFromTime { get; set; }
        public int iSliderStTime { get; set; }
        public int iSliderEdTime { get; set; }
        public int iRosterId { get; set; }
        public List<RosterEmpTags> lstRosterEmpTags { get; set; }
    }
    public class ReAssignEmpDS
    {
        public int iPrevEmpId { get; set; }
        public int iAssignId { get; set; }
    }
    public class RosterEmpTags
    {
        /// <summary>
        /// Shared by RosterScheduleDS and RosterFilterDS, so a change here alters both payloads.
        /// </summary>
        public int Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string sCaption { get; set; }
        public int ErpModuleId { get; set; }
    }
    public class RosterFilterDS
    {
        /// <summary>
        /// Starts with an empty tag list, so a filter without tags holds zero entries, not null.
        /// </summary>
        public RosterFilterDS()
        {
            lstRosterEmpTags = new List<RosterEmpTags>();
        }
        public int iFilterId { get; set; }
        public List<RosterEmpTags> lstRosterEmpTags { get; set; }
    }
}

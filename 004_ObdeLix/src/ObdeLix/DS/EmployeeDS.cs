/*
 * Carries a serializable snapshot of one employee: dates, status, role and self-service login
 * data, leave carry-forward and lapse rules, air-ticket balances, and lists of leaves, earnings,
 * deductions, pay periods, holidays and weekly offs. Only the empty constructor exists, so every
 * list and the TagValue field start null, and each filler or reader must create or check them.
 * Most dates are long, but SelectedDate, RevisionDate and dLastWorkingDate are int, so moving a
 * value from a long date into one of these needs an explicit cast.
 */
using System;
using System.Collections.Generic;
using Focus.DashBoard.DataStructs;
using ObdeLix.Infrastructure;
 
namespace ObdeLix.DS
{
    [Serializable]
    public class EmployeeDS : EntityBase
    {
        #region Constructor

        public EmployeeDS()
        { }

        #endregion

        /// <summary>
        /// This is a public field rather than a property, so binders or serializers that handle
        /// only properties will skip it. It is null until assigned.
        /// </summary>
        public List<IdValuePair<int>> TagValue;

        /// <summary>
        /// For Leave module in HRMSReports
        /// </summary>
        public int SelectedDate { get; set; }
        public long PayrollDate { get; set; }
        public long DateofJoining { get; set; }
        public long dProbationConfirmationDate { get; set; }
        public long ResignDate { get; set; }
        public string sEmployeeStatus { get; set; }
        public int iEmployeeStatus { get; set; }
        public IList<EmployeeLeavesDS> employeeLeavesDS { get; set; }
        public IList<AirTicket_DetailsDS> AirTicket_DetailsDS { get; set; }
        public IList<EmployeeEarningDS> employeeEarningDS { get; set; }
        public IList<EmployeeDeductionDS> employeeDeductionDS { get; set; }
        public List<PayFrequency_PeriodDS> payFrequency_PeriodDS { get; set; }
        public List<long> publicHolidays { get; set; }
        public int iPayFrequencyId { get; set; }
        public List<long> WeeklyOffs { get; set; }
        public Leave_DetailsDS leave_DetailsDS { get; set; }
        public List<EmployeeEarningDetailsDS> employeeEarningDetailsDS { get; set; }

        public int iDesignation { get; set; }
        public int RevisionDate { get; set; }
        public int PayGroup { get; set; }
        public int Calendar { get; set; }
        public int Gender { get; set; }
        public int dLastWorkingDate { get; set; }
        public long iAsOnDate { get; set; }
        public int iRoleId { get; set; }
        public string sRoleName { get; set; }
        public string sESSProfileName { get; set; }
        public int iESSProfileId { get; set; }
        public string sESSMyDocumnetName { get; set; }
        public int iESSMyDoumnetId { get; set; }

        public string sEssUserName { get; set; }

        public string sEssUserPassword { get; set; }

        public string iEssPasswordTemplate { get; set; }

        public int iEssPasswordCounter { get; set; }

        public string iEssPasswordLock { get; set; }

        public int iMasterID { get; set; }

        public string sName { get; set; }

        public string sCode { get; set; }

        public string sAlias { get; set; }

        public int iVersion { get; set; }

        /// <summary>
        /// Each bool rule below sits beside the value fields of the same name, first the period
        /// group and then the year group. Nothing here links them, so readers must check the flag
        /// before using its value.
        /// </summary>
        public bool bAccumulatable { get; set; }

        public bool bMaxAccumulatableToNextPeriod { get; set; }

        public float fMaxAccumulatableToNextPeriod { get; set; }

        public bool bElapsePeriod { get; set; }

        public int iElapsePeriod { get; set; }

        public float fElapsePeriodVal { get; set; }

        public bool bEncashExcessLeaves { get; set; }

        public bool bMaxAccumulatableToNextYear { get; set; }

        public float fMaxAccumulatableToNextYear { get; set; }

        public bool bElapseYear { get; set; }

        public int iElapseYear { get; set; }

        public float fElapseYearVal { get; set; }

        public bool bEncashExcessLeavesYear { get; set; }


        /// <summary>
        /// fAirTicketPersonalBF and fAirticketFamilyMembersBF are float, so they can hold
        /// fractional balances. dLastAirticketDate is a long, like the other long dates.
        /// </summary>
        public int iAirTicketTemplate { get; set; }
        public float fAirTicketPersonalBF { get; set; }
        public float fAirticketFamilyMembersBF { get; set; }
        public long dLastAirticketDate { get; set; }


        public int iLeaveTemplate { get; set; }
        public long dLeavePeriodEndDate { get; set; }
        public long dLeavePeriodStartDate { get; set; }

    }
}

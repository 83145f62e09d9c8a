/*
 * Repository contract for system parameters, mostly WPS reads: income and earning details, sponsor
 * details, person, agent, settings and rounding values. It also deletes revisions and checks
 * whether a parameter can be deleted.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for System Parameter
    /// </summary>
    public interface ISystemParameterRepository : IRepositoryBase<SystemParameterDS>
    {
        List<WPS_Earning_DetailsDS> getWPSIncomeDetails(int iTypeId);
        /// <summary>
        /// Employees are passed as one string, selectedEmps, with bIsSelectAll beside it; Condition
        /// defaults to null and ShowZeroBasedAttendance to false.
        /// </summary>
        List<WPS_Earning_DetailsDS> getEarningDetails(string selectedEmps, string Person, string Agent, long dFromDate, long dToDate, string FixedIncome, string VariableIncome, int iSponsorFieldId, bool bIsSelectAll, string Condition = null, bool ShowZeroBasedAttendance = false);
        List<WPS_Earning_DetailsDS> getFixedEarningDetailsId();
        WPS_Earning_DetailsDS getWPSSponsorDetails(int iSponsorFieldId);
        string getWPSPerson();
        string getWPSAgent();
        ValueNamePair getWPSSettings();
        WPSSettingsDS getWPSRoundigValue();
        void DeleteRevision(int iRevisionId, int iType);
        /// <summary>
        /// Returns a bool for one system parameter id.
        /// </summary>
        bool CanDelete(int iSystemParameterId);
    }
}

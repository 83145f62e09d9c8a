/*
 * Declares the dashboard data contract on top of the generic DashboardDS repository members from
 * IRepositoryBase and IEntityBase. Most loaders return DashboardDS lists, while the goal-sheet,
 * manpower and YTD queries each return their own type.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IDashboardRepository : IRepositoryBase<DashboardDS>, IEntityBase
    {
     
        List<DashboardDS> LoadNationality();
        List<DashboardDS> LoadGenderDetails();
        List<DashboardDS> LoadMaritalStatus();

        List<DashboardDS> LoadJobOpeningStatus();
        List<DashboardDS> LoadJobApplicationsbyStatus();
        List<DashboardDS> LoadCandidatesbySource();

        List<DashBoardDetails> LoadGoalSheetReport(int iEmpId);
        List<ManPowerDashBoardDS> LoadManPowerReport();
        List<DashboardDS> LoadPendingPositions(int iEmpId);

        /// <summary>
        /// These three methods take a ref string for an error message, so the caller's variable
        /// must be assigned before the call.
        /// </summary>
        List<DashboardDS> GetInitiateandApprovedCount(ref string strErrMsg);
        List<DashboardDS> GetAppraisalDetails(ref string strErrMsg);
        List<DashboardDS> GetAppraisalScores(ref string strErrMsg);

        GraphSeriesData GetYTDDetails(int iEmpid=0);
    }
}

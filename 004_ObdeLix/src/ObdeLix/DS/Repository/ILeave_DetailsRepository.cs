/*
 * Declares the leave-preference repository. It loads a revision for a template and component, maps
 * revision dates to detail ids, saves, removes and finds leave-grouping rows, and checks deletion,
 * pay group, default status and employee-status data.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the Leave_DetailsDS Object
  /// </summary>
  public interface ILeave_DetailsRepository:IRepositoryBase<Leave_DetailsDS>, IEntityBase
    {
        Leave_DetailsDS LoadRevision(int iTemplateId, int AsOnRevisionDate, int iComponentId, ref string strErrMsg);

        int GetDetailsIdFromRevisionDate(long dDateOfRevision, int iTemplateId, ref string strErrMsg);

        IList<Leave_DetailsDS> getLeaveDetailsByRevisionDate(int iTemplateId, long dDateOfRevision);

        void RemoveLeaveGrouping(LeaveGroup_DetailsDs LeaveGroup_DetailsDs);

        void SaveLeaveGrouping(LeaveGroup_DetailsDs LeaveGroup_DetailsDs,int iLeaveDetailsId =0);

        /// <summary>
        /// iEmpId, LeaveGroupId and dDate default to 0, so only the grouping object is required.
        /// </summary>
        List<LeaveGroup_DetailsDs> FindBy_LeaveGrouping(LeaveGroup_DetailsDs LeaveGroup_DetailsDs,int iEmpId=0,int LeaveGroupId=0,long dDate =0);

        int isDeletePreference(int iLeaveId = 0);

        int GetPayGroup(int iTemplateId);

        int CheckLeavePreferenceIsDefault(int iPaygroupId = 0, int iTemplateId = 0, long dDate = 0, int iComponentId = 0);

        List<Leaves_EmpSatus_DetailsDS> GetLeaveEmpstatus();
    } 
}

/*
 * Declares a MessageSyncDS repository contract for alert loading, deletion by module and record
 * id, and a notification status update.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    public interface IMessageSyncRepository : IRepositoryBase<MessageSyncDS>, IEntityBase
    {
        /// <summary>
        /// iFlag defaults to 0 when the caller omits it.
        /// </summary>
        List<AlertDLDS> LoadAlertTabs(int iEmpId, int iFlag = 0);
        int DeleteMessageSync(int iModuleId, int iRecId);
        List<AlertNewEmployeeDS> LoadAlertNewEmployee(List<EssOrgFilterFileds> ESSOrgChartFields);
        void UpdateNotificationStatus(int iMasterId);
    }
}

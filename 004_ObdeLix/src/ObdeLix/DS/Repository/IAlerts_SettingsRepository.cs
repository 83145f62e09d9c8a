using System.Collections.Generic;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// Settings for alerts, read by company to find recipients for email alerts.
    /// </summary>
    public interface IAlerts_SettingsRepository : IRepositoryBase<Alerts_SettingsDS>, IEntityBase
    {
        //to get a user email id for sending mail
        List<Alerts_SettingsDS> SendEmailAlerts(double CompanyId);
    }
}

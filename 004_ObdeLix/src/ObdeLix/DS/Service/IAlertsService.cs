/*
 * Declares the alerts service: deleting a revision, email alert settings sent for a company id,
 * and notification alerts.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;

    public interface IAlertsService : IServiceBase
    {
        IResponseMessage DeleteRevision(IRequestMessage requestMessage);
        System.Collections.Generic.List<Alerts_SettingsDS> SendEmailAlerts(double CompanyId );
        /// <summary>
        /// The parameter dictionary defaults to null.
        /// </summary>
        void NotificationAlerts(System.Collections.Generic.Dictionary<string, object> dictParams = null);
    }
}

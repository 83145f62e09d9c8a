/*
 * Declares a contract that finds SMS settings data from a request message and saves SMS settings.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    public interface IEmailSettingsService : IServiceBase
    {
        SMSSettingsDS FindSmsSettingsData(IRequestMessage requestMessage);
        IResponseMessage SaveSmsSettings(IRequestMessage requestMessage);
    }
}

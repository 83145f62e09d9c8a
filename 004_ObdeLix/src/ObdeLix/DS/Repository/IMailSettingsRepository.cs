/*
 * Declares a repository contract typed on MailSettingsDS that also adds, updates and reads
 * SMSSettingsDS, so one implementation serves both kinds of settings.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IMailSettingsRepository : IRepositoryBase<MailSettingsDS>, IEntityBase
    {
        void AddSmsSettings(SMSSettingsDS sMSSettingsDS);
        void UpdateSmsSettings(SMSSettingsDS sMSSettingsDS);
        SMSSettingsDS GetSmsSettings();

        MailSettingsDS GetMailSettingsDS();
    }
}

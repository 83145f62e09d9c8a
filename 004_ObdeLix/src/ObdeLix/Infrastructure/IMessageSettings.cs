namespace ObdeLix.DS.Common
{
    /// <summary>
    /// Delivery settings of a message (MailSettingsDS, SMSSettingsDS).
    /// </summary>
    public interface IMessageSettings
    {
    }
}

namespace ObdeLix.DS.Common
{
    /// <summary>
    /// Interface for Generating message to be sent as an email or sms notifications
    /// </summary>
    public interface INotificationMessage
    {
        /// <summary>
        /// Takes a message string and returns the text to send as an email or SMS notification.
        /// </summary>
        string GetMessage(string msg);
    }
}

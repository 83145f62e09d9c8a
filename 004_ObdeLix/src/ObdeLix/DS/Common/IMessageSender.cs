namespace ObdeLix.DS.Common
{
    /// <summary>
    /// Interface for Sending messages and Email
    /// </summary>
    public interface IMessageSender
    {
        /// <summary>
        /// Method for sending SMS and Email
        /// </summary>
        /// <param name="input">In Data to be processed within method</param>
        void OnMessage(object input);
    }
}

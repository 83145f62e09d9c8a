namespace ObdeLix.DS.Common
{
    /// <summary>
    /// Interface for Email and SMS message. 
    /// This is base interface for both Email and SMS messages
    /// </summary>
    public interface IMessage
    {
        /// <summary>
        /// Message content to be sent
        /// </summary>
        string Message { get; set; }

        /// <summary>
        /// Settings type object
        /// </summary>
        IMessageSettings Settings { get; set; }
        /// <summary>
        /// Mobile Number to whom Message to be sent
        /// </summary>
        string sPhoneNo { get; set; }

    }

}

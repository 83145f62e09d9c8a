namespace ObdeLix.DS.Common
{
    /// <summary>
    /// Interface for SMS and Email sending
    /// </summary>
    public interface IAlertsSender
    {
        /// <summary>
        /// Method for sending Email with parameters.
        /// </summary>
        /// <param name="iModuleId">Module Id</param>
        /// <param name="iTransId">Record Id</param>
        /// <param name="emailMessage">EmailMessage type with required properties</param>
        /// <param name="emailsids">Email Ids to whom mail to be sent (separated by semicolon)</param>
        void SendEMail(int iModuleId, int iTransId,EMailMessage emailMessage,System.Collections.Generic.List<string> emailsids,int iLayoutId = 0);


        /// <summary>
        /// Overload taking only the message, with no module, record or recipient list arguments.
        /// </summary>
        void SendEMail(EMailMessage emailMessage);

        /// <summary>
        /// Method for sending SMS with parameters
        /// </summary>
        /// <param name="smsMessage">SMSMessage type object with required properties</param>
        void SendSMS(SMSMessage smsMessage);
    }
}

/*
 * Carries mail and SMS settings in both directions. The request and the response each hold one
 * MailSettingsDS and one SMSSettingsDS, and both stay null until a caller assigns them.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class EmailSettingsRequestMessage : RequestMessage
    {
        public MailSettingsDS mailSettingsDS { get; set; }
        public SMSSettingsDS sMSSettingsDS { get; set; }
        public EmailSettingsRequestMessage() { }
    }
    public class EmailSettingsResponseMessage : ResponseMessage
    {
        public MailSettingsDS mailSettingsDS { get; set; }
        public SMSSettingsDS sMSSettingsDS { get; set; }
        public EmailSettingsResponseMessage() { }
    }
}

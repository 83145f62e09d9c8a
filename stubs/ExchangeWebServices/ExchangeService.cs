// Stand-in for the Exchange Web Services managed API (Microsoft.Exchange.WebServices.Data), which no
// registry here serves and whose server can't be had: only the members Utilities.SendEmail calls.
// Send fails plainly, as with an unreachable server.
using System;
using System.Collections.Generic;

namespace Microsoft.Exchange.WebServices.Data
{
    public class WebCredentials
    {
        public WebCredentials(string username, string password) { }
    }

    public class ExchangeService
    {
        public WebCredentials Credentials { get; set; }
        public bool UseDefaultCredentials { get; set; }
        public Uri Url { get; set; }
    }

    public class MessageBody
    {
        public MessageBody(string text) { }
    }

    public class EmailAddressCollection : List<string> { }

    public class AttachmentCollection : List<string>
    {
        public void AddFileAttachment(string fileName) { Add(fileName); }
    }

    public class EmailMessage
    {
        public EmailMessage(ExchangeService service) { Service = service; }
        public ExchangeService Service { get; }
        public EmailAddressCollection ToRecipients { get; } = new EmailAddressCollection();
        public EmailAddressCollection CcRecipients { get; } = new EmailAddressCollection();
        public EmailAddressCollection BccRecipients { get; } = new EmailAddressCollection();
        public AttachmentCollection Attachments { get; } = new AttachmentCollection();
        public string Subject { get; set; }
        public MessageBody Body { get; set; }

        public void Send()
        {
            throw new NotSupportedException("No Exchange server is available at " + Service.Url);
        }
    }
}

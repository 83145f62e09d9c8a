// Part of the HR/payroll server stand-in: the message senders and mail settings it hands 004's
// MessageSender through Factory, and the log4net configuration (log4net.config) it loads for 004's Logger.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net.Mail;
using ObdeLix.DS;
using ObdeLix.DS.Common;
using ObdeLix.DS.Repository;
using ObdeLix.Infrastructure;

namespace HrServer
{
    public static partial class Server
    {
        static partial void RegisterMessaging()
        {
            log4net.Config.XmlConfigurator.Configure(new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log4net.config")));
            Factory.Register("MailSettingsRepository", Repository.Of<IMailSettingsRepository>(new MailSettingsRepository()));
            Factory.Register("MailSender", new MailSender());
            Factory.Register("SMSSender", new SmsSender());
            Factory.Register("NotificationMessageSender", new NotificationMessageSender());
        }
    }

    /// <summary>Sends an EMailMessage over SMTP with the server, port and sender of its MailSettingsDS.</summary>
    class MailSender : IMessageSender
    {
        public void OnMessage(object input)
        {
            var message = (EMailMessage)input;
            var settings = (MailSettingsDS)message.Settings;
            try
            {
                using (var mail = new MailMessage { From = new MailAddress(settings.sEmailId), Subject = message.Subject, Body = message.Message, IsBodyHtml = true })
                {
                    foreach (string to in message.To.Split(';', ','))
                        if (to.Trim() != "") mail.To.Add(to.Trim());
                    if (!string.IsNullOrEmpty(message.BCC)) mail.Bcc.Add(message.BCC.Replace(';', ','));
                    if (!string.IsNullOrEmpty(message.AttachFilePath)) mail.Attachments.Add(new Attachment(message.AttachFilePath));
                    using (var client = new SmtpClient(settings.sSMTPAddress, settings.iSMTPPort))
                        client.Send(mail);
                }
                Logger.GetMailLogger().Info("Mail sent to " + message.To);
            }
            catch (Exception ex)
            {
                Logger.GetMailLogger().Error("Error while sending mail to " + message.To, ex);
            }
        }
    }

    /// <summary>Sends an SMS through the library's own HTTP GET gateway call.</summary>
    class SmsSender : IMessageSender
    {
        public void OnMessage(object input) => new MessageSender().SendSMS((IMessage)input);
    }

    /// <summary>A notification goes out as a mail, with the mail settings, when it is an EMailMessage, else as an SMS.</summary>
    class NotificationMessageSender : IMessageSender
    {
        public void OnMessage(object input)
        {
            if (input is EMailMessage)
                new MessageSender().SendEMail((IMessage)input);
            else
                Factory.GetObject<IMessageSender>("SMSSender").OnMessage(input);
        }
    }

    /// <summary>The server's mail and SMS gateway settings, from its appSettings (SMTP_HOST, SMTP_PORT, MAIL_FROM, SMS_GATEWAY_URL).</summary>
    class MailSettingsRepository
    {
        public IEnumerable<MailSettingsDS> FindAll(ref string strErrMsg) => new[] { new MailSettingsDS
        {
            sSMTPAddress = ConfigurationManager.AppSettings["SMTP_HOST"],
            iSMTPPort = int.Parse(ConfigurationManager.AppSettings["SMTP_PORT"]),
            sEmailId = ConfigurationManager.AppSettings["MAIL_FROM"]
        } };

        public SMSSettingsDS GetSmsSettings() => new SMSSettingsDS { sUrl = ConfigurationManager.AppSettings["SMS_GATEWAY_URL"] };
    }
}

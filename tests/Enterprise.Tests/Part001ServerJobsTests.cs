/*
 * Tests two sending paths of Utilities against servers started on this machine. An email goes over
 * SMTP to a local aiosmtpd mailbox, and the test reads back the stored file. An SMS becomes one
 * HTTP GET per comma-separated number, which the test sees in the HTTP recorder's request list.
 * Each test stops its server in a finally block, so a failed assertion does not leave it running.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Focus.Common.DataStructs;
using Xunit;

namespace Enterprise.Tests
{
    public class Part001ServerJobsTests
    {
        [Fact]
        public void EmailGoesOverSmtpToTheLocalServer()
        {
            string host = ConfigurationManager.AppSettings["SMTP_HOST"], port = ConfigurationManager.AppSettings["SMTP_PORT"];
            // A new GUID-named directory keeps this run's mail apart from other runs, so Single
            // finds exactly this message.
            string dir = Path.Combine(Path.GetTempPath(), "mail" + Guid.NewGuid().ToString("N"));
            Process smtpd = LocalServers.StartMailbox(dir);
            try
            {
                // TO also holds a blank entry, and the send is still expected to report "Success".
                var mail = new FMailMesseges { FromEmail = "erp@example.com", TO = new[] { "a@example.com", " " }, CC = new[] { "b@example.com" }, Subject = "Invoice 7", Messege = "Line 1\r\nLine 2", IsNonAsync = true };
                SentMessege sent = new Utilities().SendEmail(mail, new SMTPSettings { SMTPAdress = host, Port = int.Parse(port) });
                Assert.Equal("Success", sent.Value);
                Assert.True(sent.Sent);
                string received = File.ReadAllText(Directory.GetFiles(Path.Combine(dir, "new")).Single());
                Assert.Contains("Subject: Invoice 7", received);
                Assert.Contains("Cc: b@example.com", received);
                // The CRLF in Messege is expected to arrive as an HTML line break.
                Assert.Contains("Line 1<br/>Line 2", received);
            }
            finally { smtpd.Kill(); }
        }

        [Fact]
        public void SmsIsOneGetPerNumberToTheGateway()
        {
            string url = ConfigurationManager.AppSettings["SMS_URL"];
            var gateway = LocalServers.Gateway(url);
            try
            {
                // Per the expected URLs, the trailing "<br/>" is dropped, and the spaces and "&"
                // are percent-encoded in the text parameter.
                Assert.True(new Utilities().SendSMS(url, "9876543210,9123456789", "Salary & bonus credited<br/>"));
                Assert.Equal(new[] { "GET /sms?to=9876543210&text=Salary%20%26%20bonus%20credited", "GET /sms?to=9123456789&text=Salary%20%26%20bonus%20credited" },
                    gateway.Requests.Select(r => r.Method + " " + r.Url.PathAndQuery));
            }
            finally { gateway.Stop(); }
        }
    }
}

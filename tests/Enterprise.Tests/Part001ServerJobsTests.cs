using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Focus.Common.DataStructs;
using HttpRecorder;
using Xunit;

namespace Enterprise.Tests
{
    public class Part001ServerJobsTests
    {
        // The test's own config file: under Mono, once System.Web is used, ConfigurationManager.AppSettings reads empty.
        static string Setting(string key) => ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[key].Value;

        [Fact]
        public void EmailGoesOverSmtpToTheLocalServer()
        {
            string host = Setting("SMTP_HOST"), port = Setting("SMTP_PORT");
            string dir = Path.Combine(Path.GetTempPath(), "mail" + Guid.NewGuid().ToString("N"));
            Process smtpd = Process.Start("/usr/bin/python3", $"-m aiosmtpd -n -l {host}:{port} -c aiosmtpd.handlers.Mailbox {dir}");
            try
            {
                for (int i = 0; i < 100; i++, Thread.Sleep(100))
                    try { new TcpClient(host, int.Parse(port)).Close(); break; } catch (SocketException) { }
                var mail = new FMailMesseges { FromEmail = "erp@example.com", TO = new[] { "a@example.com", " " }, CC = new[] { "b@example.com" }, Subject = "Invoice 7", Messege = "Line 1\r\nLine 2", IsNonAsync = true };
                SentMessege sent = new Utilities().SendEmail(mail, new SMTPSettings { SMTPAdress = host, Port = int.Parse(port) });
                Assert.Equal("Success", sent.Value);
                string received = File.ReadAllText(Directory.GetFiles(Path.Combine(dir, "new")).Single());
                Assert.Contains("Subject: Invoice 7", received);
                Assert.Contains("Cc: b@example.com", received);
                Assert.Contains("Line 1<br/>Line 2", received);
            }
            finally { smtpd.Kill(); }
        }

        [Fact]
        public void SmsIsOneGetPerNumberToTheGateway()
        {
            string url = Setting("SMS_URL");
            var gateway = new HttpRecorderServer(new Uri(url).GetLeftPart(UriPartial.Authority) + "/").Start();
            try
            {
                Assert.True(new Utilities().SendSMS(url, "9876543210,9123456789", "Salary credited<br/>"));
                Assert.Equal(new[] { "GET /sms?to=9876543210&text=Salary%20credited", "GET /sms?to=9123456789&text=Salary%20credited" },
                    gateway.Requests.Select(r => r.Method + " " + r.Url.PathAndQuery));
            }
            finally { gateway.Stop(); }
        }
    }
}

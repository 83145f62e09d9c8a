/*
 * Runs 004's jobs that reach outside the process: SSO records on Redis, log files, mail through a
 * local aiosmtpd mailbox, SMS through an HTTP recorder at the gateway URL from App.config, and a
 * web request to the application URL in company 36's settings. Tests that log or send call
 * HrServer.Server.Start first, so the library finds its repositories and messaging registered.
 * Mailed wraps the start, send, wait and read steps for mail. Gateway tests stop their recorder in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using Focus.DatabaseFactory;
using HttpRecorder;
using ObdeLix.DS;
using ObdeLix.DS.Common;
using ObdeLix.DS.REDIS;
using Xunit;
using IdNamePair = Focus.Common.DataStructs.IdNamePair;

namespace Enterprise.Tests
{
    // 004's jobs that need a server, run through the HR server stand-in's registrations (stubs/HrServer).
    public class Part004MessagingTests
    {
        [Fact]
        public void SsoRecordIsSavedLoadedAndDeletedOnRedis()
        {
            // A new GUID per test keeps this record's Redis key apart from other runs.
            string id = Guid.NewGuid().ToString();
            SSO.SaveLoginCredentialsToRedis(7, "asha", "0A0", "hcm-1", id);
            // Saving under the same id for CRM adds a second session next to the HCM one rather
            // than replacing it.
            SSO.SaveLoginCredentialsToRedis(7, "asha", "0A0", "crm-1", id, SSOAPPId.CRM);
            var user = new FSSOUserDetails();
            Assert.True(SSO.LoadLoginCredentialsFromRedis(ref user, id));
            Assert.Equal(new[] { "crm-1", "hcm-1" }, user.details.Select(d => d.sSessionId));
            // Deleting with an application id removes only that application's session. The later
            // delete without one removes the whole record, and after that Load returns false.
            SSO.DeleteLoginCredentialsFromRedis(id, SSOAPPId.CRM);
            SSO.LoadLoginCredentialsFromRedis(ref user, id);
            Assert.Equal("asha hcm-1", user.sUserName + " " + user.details.Single().sSessionId);
            SSO.DeleteLoginCredentialsFromRedis(id);
            Assert.False(SSO.LoadLoginCredentialsFromRedis(ref user, id));
        }

        [Fact]
        public void SsoRecordHoldsOneSessionAnApplication()
        {
            string id = Guid.NewGuid().ToString();
            SSO.SaveLoginCredentialsToRedis(7, "asha", "0A0", "hcm-s1", id);
            SSO.SaveLoginCredentialsToRedis(7, "asha", "0A0", "crm-s9", id, SSOAPPId.CRM);
            // A second HCM save replaces hcm-s1, so the record still holds only two sessions.
            SSO.SaveLoginCredentialsToRedis(7, "asha", "0A0", "hcm-s2", id);
            var user = new FSSOUserDetails();
            SSO.LoadLoginCredentialsFromRedis(ref user, id);
            // Both deletes run before the assertion, so the Redis key is removed even when the
            // assertion fails.
            SSO.DeleteLoginCredentialsFromRedis(id, SSOAPPId.CRM);
            SSO.DeleteLoginCredentialsFromRedis(id);
            Assert.Equal(new[] { "hcm-s2", "crm-s9" }, user.details.Select(d => d.sSessionId));
        }

        [Fact]
        public void LoggerAndLogFileWrite()
        {
            HrServer.Server.Start();
            string mark = Guid.NewGuid().ToString("N");
            Logger.Warn("payroll " + mark);
            Logger.GetMailLogger().Info("mail " + mark);
            LogFile.CreateLogFile(new List<IdNamePair> { new IdNamePair(1, (object)"tax missing") { Name = "E7" } }, "log" + mark);
            // The log files are opened with FileShare.ReadWrite because the logger may still hold
            // them open for writing.
            string Read(string file) { using (var r = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))) return r.ReadToEnd(); }
            Assert.Contains("WARN  payroll " + mark, Read(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs/HrServer.log")));
            Assert.Contains("INFO  mail " + mark, Read(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs/HrServerMail.log")));
            // The expected line puts the pair's Name in red and follows it with its value. The
            // file is named from the temp path, the given name and ".txt".
            Assert.Equal("<p><font color=\"#FF0000\">E7</font color> tax missing</p>", File.ReadAllText(Path.GetTempPath() + "log" + mark + ".txt").Trim());
        }

        /// <summary>The mail that arrives at the local mail server when the HR server stand-in sends.</summary>
        static string Mailed(Action send)
        {
            string dir = Path.Combine(Path.GetTempPath(), "mail" + Guid.NewGuid().ToString("N"));
            Process smtpd = LocalServers.StartMailbox(dir);
            try
            {
                HrServer.Server.Start();
                send();
                // Polls for up to about ten seconds (Until tries 100 times at 100 ms) until the
                // mailbox's new folder holds a file, in case sending finishes on another thread.
                LocalServers.Until(() => Directory.Exists(Path.Combine(dir, "new")) && Directory.GetFiles(Path.Combine(dir, "new")).Any());
                return File.ReadAllText(Directory.GetFiles(Path.Combine(dir, "new")).Single());
            }
            finally { smtpd.Kill(); }
        }

        [Fact]
        public void InterviewInvitationIsMailedWithItsCalendar()
        {
            var start = new DateTime(2024, 1, 5, 9, 0, 0);
            var events = new List<VCalenderDS> { new VCalenderDS { Summary = "Interview", StartDateTime = start, EndDateTime = start.AddHours(1), RemiderTimeMins = 15, CalGUID = "g1" } };
            // One event is expected to give a return value of 1.
            string received = Mailed(() => Assert.Equal(1, new MessageSender().SendCalender(events, "candidate@example.com")));
            Assert.Contains("Subject: Interview Schedule Calender", received);
            Assert.Contains("To: candidate@example.com", received);
            // The mail names an .ics file, and the test reads that file from the temp directory.
            string ics = File.ReadAllText(Path.GetTempPath() + Regex.Match(received, @"RecruitmentSchedule\d+\.ics").Value);
            // The calendar holds the local start time in UTC with a Z suffix, and its lines end in
            // a bare "\n". RemiderTimeMins 15 becomes TRIGGER:-PT15M.
            Assert.Contains("DTSTART:" + start.ToUniversalTime().ToString("yyyyMMdd\\THHmmss\\Z") + "\n", ics);
            Assert.Contains("TRIGGER:-PT15M\n", ics);
        }

        [Fact]
        public void NotificationOfAMailMessageIsMailedWithTheMailSettings()
        {
            string received = Mailed(() => new MessageSender().SendNotificationMessage(new EMailMessage { To = "asha@example.com", Subject = "Leave approved", Message = "Your leave is approved." }));
            // The sender is expected to be the MAIL_FROM setting, since the message itself sets no
            // sender.
            Assert.Contains("From: " + ConfigurationManager.AppSettings["MAIL_FROM"], received);
            Assert.Contains("Subject: Leave approved", received);
        }

        [Fact]
        public void NotificationOfAnSmsMessageGoesToTheGateway()
        {
            var gateway = LocalServers.Gateway(ConfigurationManager.AppSettings["SMS_GATEWAY_URL"]);
            try
            {
                HrServer.Server.Start();
                new MessageSender().SendNotificationMessage(new SMSMessage { sPhoneNo = "9123456789", Message = "Leave approved" });
                // Waits for the request to arrive, in case the notification is sent off the
                // calling thread.
                LocalServers.Until(() => gateway.Requests.Count > 0);
                Assert.Equal("GET /sms?to=9123456789&text=Leave%20approved", gateway.Requests.Select(r => r.Method + " " + r.Url.PathAndQuery).Single());
            }
            finally { gateway.Stop(); }
        }

        [Fact]
        public void SmsTextReachesTheGatewayWhole()
        {
            var gateway = LocalServers.Gateway(ConfigurationManager.AppSettings["SMS_GATEWAY_URL"]);
            try
            {
                HrServer.Server.Start();
                new MessageSender().SendSMS(new SMSMessage { sPhoneNo = "9123456789", Message = "Net pay Rs 41,250 & PF 1,800 #Nov" });
                // The comma, "&" and "#" must be encoded for the parsed text parameter to come
                // back whole. An unencoded "&" would start a new parameter, and "#" would end the
                // query.
                Assert.Equal("Net pay Rs 41,250 & PF 1,800 #Nov", HttpUtility.ParseQueryString(gateway.Requests.Single().Url.Query)["text"]);
            }
            finally { gateway.Stop(); }
        }

        [Fact]
        public void WebRequestGoesToTheApplicationUrlOfTheCompanySettings()
        {
            SampleDatabase.Create();
            HrServer.Server.Start();
            // The recorder listens at the sApplicationUrl read from company 36's cPay_Settings
            // after SampleDatabase.Create.
            var app = new HttpRecorderServer((string)DatabaseWrapper.ExecuteScalar(36, "select sApplicationUrl from cPay_Settings", out string error)).Start();
            try
            {
                Assert.Equal("OK", Helper.ExecuteWebrequest("010", "Payroll", "Process", "HCM", "iPayGroupId=1"));
                // The expected path is built from the module, controller and action arguments,
                // with the last argument as the query. "010" does not appear in it.
                Assert.Equal("GET /HCM/Payroll/Process?iPayGroupId=1", app.Requests.Select(r => r.Method + " " + r.Url.PathAndQuery).Single());
            }
            finally { app.Stop(); }
        }
    }
}

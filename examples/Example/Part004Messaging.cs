/*
 * Drives the messaging helpers that need running services, in a fixed order: the SSO record,
 * logging, a calendar invitation by mail, two SMS sends and a call into the web app. One fresh
 * Guid serves as both the SSO key and the invitation's calendar id. Sends whose results show up
 * later are awaited by polling until the mailbox or gateway shows something new, and every local
 * server is stopped in a finally block even when its step fails.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Enterprise.Tests;
using HttpRecorder;
using ObdeLix.DS;
using ObdeLix.DS.Common;
using ObdeLix.DS.REDIS;

namespace Example
{
    // 004's jobs that need a server, through the HR server stand-in (stubs/HrServer): the SSO store on
    // Redis, logging, mail to aiosmtpd and SMS to stubs/HttpRecorder (both started here), and the call
    // back into the web app (stubs/HttpRecorder at cPay_Settings.sApplicationUrl of company 36's database).
    static class Part004Messaging
    {
        public static void Run()
        {
            HrServer.Server.Start();
            string id = Guid.NewGuid().ToString();
            // Save, load and delete all use the same id.
            SSO.SaveLoginCredentialsToRedis(2, "asha", "010", "session-1", id);
            var user = new FSSOUserDetails();
            SSO.LoadLoginCredentialsFromRedis(ref user, id);
            SSO.DeleteLoginCredentialsFromRedis(id);
            // The string is built left to right, so the name and session id are read from the
            // earlier load before the final load runs after the delete; that last call only
            // supplies the found result.
            Console.WriteLine("J4.14 SSO " + id + ": " + user.sUserName + " " + user.details[0].sSessionId + ", after delete found: " + SSO.LoadLoginCredentialsFromRedis(ref user, id));

            Logger.Info("Example payroll run started");
            LogFile.CreateLogFile("Example payroll run started", "ExamplePayrollLog");
            Console.WriteLine("J4.12 logged to " + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs/HrServer.log") + " and " + Path.GetTempPath() + "ExamplePayrollLog.txt");

            string dir = Path.Combine(Path.GetTempPath(), "example-mail");
            Process smtpd = LocalServers.StartMailbox(dir);
            try
            {
                // Counts the messages already stored so the wait below can tell a new one from
                // leftovers; the count is zero when the folder does not exist yet.
                int before = Directory.Exists(Path.Combine(dir, "new")) ? Directory.GetFiles(Path.Combine(dir, "new")).Length : 0;
                // Tomorrow at 10:00, one hour long, with a 30-minute reminder.
                var start = DateTime.Today.AddDays(1).AddHours(10);
                new MessageSender().SendCalender(new List<VCalenderDS> { new VCalenderDS { Summary = "Interview: Accountant", StartDateTime = start, EndDateTime = start.AddHours(1), RemiderTimeMins = 30, CalGUID = id } }, "candidate@example.com");
                // Waits for the count to grow past before instead of reading the folder straight
                // after the send returns.
                LocalServers.Until(() => Directory.Exists(Path.Combine(dir, "new")) && Directory.GetFiles(Path.Combine(dir, "new")).Length > before);
                // Ordering by write time and taking the last file picks the newest message, which
                // is the invitation once the wait has passed.
                string last = new DirectoryInfo(Path.Combine(dir, "new")).GetFiles().OrderBy(f => f.LastWriteTime).Last().FullName;
                Console.WriteLine("J4.13 invitation mailed, server stored " + File.ReadLines(last).First(l => l.StartsWith("Subject:")));
            }
            finally { smtpd.Kill(); }

            var gateway = LocalServers.Gateway(ConfigurationManager.AppSettings["SMS_GATEWAY_URL"]);
            try
            {
                new MessageSender().SendSMS(new SMSMessage { sPhoneNo = "9876543210", Message = "Payslip ready" });
                new MessageSender().SendNotificationMessage(new SMSMessage { sPhoneNo = "9123456789", Message = "Leave approved" });
                // Two requests are expected, one for each send above.
                LocalServers.Until(() => gateway.Requests.Count >= 2);
                foreach (var r in gateway.Requests) Console.WriteLine("J4.13 SMS gateway got " + r.Method + " " + r.Url.PathAndQuery);
            }
            finally { gateway.Stop(); }

            // Needs the sample databases (009_BraraViaControllers/Sql/setup.sh).
            string url = (string)Focus.DatabaseFactory.DatabaseWrapper.ExecuteScalar(36, "select sApplicationUrl from cPay_Settings", out string error);
            // The recorder listens at the URL read from company 36's settings, which is where the
            // web request below is sent.
            var app = new HttpRecorderServer(url).Start();
            try
            {
                // Single throws unless exactly one request was recorded, so a missing or extra
                // call fails this step.
                Console.WriteLine("J4.16 web app answered " + Helper.ExecuteWebrequest("010", "Payroll", "Process", "HCM", "iPayGroupId=1") + " to " + app.Requests.Single().Url);
            }
            finally { app.Stop(); }
        }
    }
}

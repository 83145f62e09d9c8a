/*
 * Sends one mail through a local SMTP server and one SMS through a local HTTP gateway, then prints
 * what each receiving side recorded. Each server is started just before its send and stopped in a
 * finally block, so a failing send still shuts it down. The mail server's stored messages are read
 * back from the "new" folder under the directory handed to StartMailbox, and the gateway's
 * requests are read from its Requests list.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Enterprise.Tests;
using Focus.Common.DataStructs;

namespace Example
{
    // Mail to Debian's aiosmtpd (python3-aiosmtpd) and SMS to the HTTP recorder stand-in, both started
    // here on 127.0.0.1 at the addresses App.config names.
    static class Part001Servers
    {
        public static void Run()
        {
            string host = ConfigurationManager.AppSettings["SMTP_HOST"], port = ConfigurationManager.AppSettings["SMTP_PORT"];
            string dir = Path.Combine(Path.GetTempPath(), "example-mail");
            Process smtpd = LocalServers.StartMailbox(dir);
            try
            {
                var mail = new FMailMesseges { FromEmail = "payroll@example.com", TO = new[] { "staff@example.com" }, Subject = "Payslip March", Messege = "Your payslip is ready.", IsNonAsync = true };
                // int.Parse throws if SMTP_PORT is missing or not a number; since the mailbox is
                // already running by then, the finally block still kills it.
                SentMessege sent = new Utilities().SendEmail(mail, new SMTPSettings { SMTPAdress = host, Port = int.Parse(port) });
                // Ordering by write time and taking the last file picks the most recently stored
                // message; Last throws if the folder holds no files.
                string last = new DirectoryInfo(Path.Combine(dir, "new")).GetFiles().OrderBy(f => f.LastWriteTime).Last().FullName;
                Console.WriteLine("Mail: " + sent.Value + ", server stored " + File.ReadLines(last).First(l => l.StartsWith("Subject:")));
            }
            finally { smtpd.Kill(); }

            string url = ConfigurationManager.AppSettings["SMS_URL"];
            var gateway = LocalServers.Gateway(url);
            try
            {
                // Both phone numbers travel in one comma-separated string in a single call, so the
                // gateway lines printed below show how that one call reached the server.
                Console.WriteLine("SMS sent: " + new Utilities().SendSMS(url, "9876543210,9123456789", "Your payslip is ready"));
                foreach (var r in gateway.Requests) Console.WriteLine("  gateway got " + r.Method + " " + r.Url.PathAndQuery);
            }
            finally { gateway.Stop(); }
        }
    }
}

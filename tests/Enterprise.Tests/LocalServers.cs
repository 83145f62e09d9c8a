using System;
using System.Configuration;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;
using HttpRecorder;

namespace Enterprise.Tests
{
    /// <summary>The servers the tests start on this machine, at the addresses App.config names.</summary>
    static class LocalServers
    {
        public static void Until(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++) Thread.Sleep(100);
        }

        /// <summary>Debian's aiosmtpd at SMTP_HOST:SMTP_PORT, keeping each mail in dir/new; the caller kills it.</summary>
        public static Process StartMailbox(string dir)
        {
            string host = ConfigurationManager.AppSettings["SMTP_HOST"], port = ConfigurationManager.AppSettings["SMTP_PORT"];
            Process smtpd = Process.Start("/usr/bin/python3", $"-m aiosmtpd -n -l {host}:{port} -c aiosmtpd.handlers.Mailbox {dir}");
            Until(() => { try { new TcpClient(host, int.Parse(port)).Close(); return true; } catch (SocketException) { return false; } });
            return smtpd;
        }

        /// <summary>The HTTP recorder at the host and port of a gateway URL.</summary>
        public static HttpRecorderServer Gateway(string url) => new HttpRecorderServer(new Uri(url).GetLeftPart(UriPartial.Authority) + "/").Start();
    }
}

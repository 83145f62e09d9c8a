// Stand-in for the HTTP gateways the code calls, which can't be had here: the SMS gateway that
// Utilities.SendSMS (and 004's MessageSender) sends a GET per number to, and the web app that 004's
// Helper.ExecuteWebrequest calls back. A small HTTP listener on this machine that records each
// request it is sent (method, URL, body) and answers "OK".
// Run: mono HttpRecorder.exe http://127.0.0.1:18026/   (listening prefix)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace HttpRecorder
{
    public class RecordedRequest
    {
        public string Method, Body;
        public Uri Url;
    }

    public class HttpRecorderServer
    {
        readonly HttpListener listener = new HttpListener();
        public readonly List<RecordedRequest> Requests = new List<RecordedRequest>();

        public HttpRecorderServer(string prefix)
        {
            listener.Prefixes.Add(prefix);
        }

        static void Main(string[] args)
        {
            new HttpRecorderServer(args[0]).Start();
            Console.WriteLine("HTTP recorder on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public HttpRecorderServer Start()
        {
            listener.Start();
            new Thread(() => { try { while (true) Record(listener.GetContext()); } catch (Exception) { } }) { IsBackground = true }.Start();
            return this;
        }

        public void Stop() { listener.Close(); }

        void Record(HttpListenerContext context)
        {
            var request = new RecordedRequest { Method = context.Request.HttpMethod, Url = context.Request.Url, Body = new StreamReader(context.Request.InputStream).ReadToEnd() };
            lock (Requests) Requests.Add(request);
            byte[] bytes = Encoding.UTF8.GetBytes("OK");
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}

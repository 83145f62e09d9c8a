// Stand-in for the CRM's REST services (a server that can't be had here) that 007's clsTELVORIX
// calls: a small HTTP server on this machine that hands out an access token on oauth/authorize,
// stores the records posted to modules/v1.0/{Module} (Leads, Account, CustAssets...), numbering them
// 1, 2..., answers GET modules/v1.0/{Module}/{n} and the look-up GET modules/v1.0/{Module}?fields=
// &where=Field like '%text%'&orderby=... desc&limit=n from what it stores. Modules need a token it gave.
// Run: mono Crm.exe http://127.0.0.1:18027/crmservices/rest/   (listening prefix = the CRM_URL setting)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Crm
{
    public class CrmServer
    {
        readonly HttpListener listener = new HttpListener();
        readonly HashSet<string> tokens = new HashSet<string>();
        readonly Dictionary<string, List<JObject>> Modules = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);

        public CrmServer(string prefix) { listener.Prefixes.Add(prefix); }

        static void Main(string[] args)
        {
            new CrmServer(args[0]).Start();
            Console.WriteLine("CRM stand-in on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public CrmServer Start()
        {
            listener.Start();
            new Thread(() => { try { while (true) Handle(listener.GetContext()); } catch (Exception) { } }) { IsBackground = true }.Start();
            return this;
        }

        public void Stop() { listener.Close(); }

        public List<JObject> Module(string name)
        {
            lock (Modules)
            {
                if (!Modules.ContainsKey(name)) Modules[name] = new List<JObject>();
                return Modules[name];
            }
        }

        void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            Match module = Regex.Match(request.Url.AbsolutePath, @"/modules/v1\.0/(\w+)(?:/(\d+))?$");
            object answer;
            if (request.Url.AbsolutePath.EndsWith("/oauth/authorize"))
            {
                string token = Guid.NewGuid().ToString("N");
                tokens.Add(token);
                answer = new { accessToken = token, companyName = request.QueryString["companycode"], message = "Success", status = 200 };
            }
            else if (!module.Success)
                answer = new { message = "Not found", status = 404 };
            else if (!tokens.Contains(request.Headers["access_token"] ?? ""))
                answer = new { message = "Invalid access token", status = 401 };
            else if (request.HttpMethod == "POST")
            {
                JObject record = JObject.Parse(new StreamReader(request.InputStream).ReadToEnd());
                List<JObject> records = Module(module.Groups[1].Value);
                lock (records) records.Add(record);
                answer = new { id = records.Count, message = "Success", status = 200 };
            }
            else
            {
                List<JObject> records = Module(module.Groups[1].Value);
                IEnumerable<JObject> found;
                lock (records) found = records.ToList();
                if (module.Groups[2].Success)
                    found = found.Skip(int.Parse(module.Groups[2].Value) - 1).Take(1);
                Match where = Regex.Match(request.QueryString["where"] ?? "", @"^(\w+) like '%(.*)%'$");
                if (where.Success)
                    found = found.Where(r => ((string)r[where.Groups[1].Value] ?? "").Contains(where.Groups[2].Value.Replace("''", "'")));
                if ((request.QueryString["orderby"] ?? "").EndsWith(" desc"))
                    found = found.Reverse();
                if (request.QueryString["limit"] != null)
                    found = found.Take(int.Parse(request.QueryString["limit"]));
                if (request.QueryString["fields"] != null)
                    found = found.Select(r => new JObject(request.QueryString["fields"].Split(',').Select(f => new JProperty(f, r[f]))));
                JObject[] list = found.ToArray();
                answer = new { count = list.Length, records = list, message = list.Length == 0 ? "No records found" : "Success", status = 200 };
            }
            byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}

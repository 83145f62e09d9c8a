// Stand-in for the ERP's REST API (a server that can't be had here): a small HTTP server on this
// machine that takes the vouchers 009 posts to /Transactions/{voucherType} with a session id,
// numbers each and stores it in the company database's voucher tables (tCore_Header_0,
// tCore_HeaderData{voucherType}_0, the production fields in tCore_Header_2_0, the lines in tCore_Data_0
// and tCore_Indta_0: out of the header's warehouse for an issue to production, into it otherwise),
// answers {result, message, data: [{VoucherNo}]}, and deletes the voucher with its production row and
// lines on DELETE /Transactions/{voucherType}/{voucherNo}.
// Run: mono ErpApi.exe http://127.0.0.1:18090/ 36   (listening prefix, company id)
using System;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Focus.DatabaseFactory;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ErpApi
{
    public class ErpApiServer
    {
        readonly HttpListener listener = new HttpListener();
        readonly int companyId;

        public ErpApiServer(string prefix, int companyId)
        {
            listener.Prefixes.Add(prefix);
            this.companyId = companyId;
        }

        static void Main(string[] args)
        {
            new ErpApiServer(args[0], int.Parse(args[1])).Start();
            Console.WriteLine("ERP API stand-in on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() => { while (listener.IsListening) Handle(listener.GetContext()); }) { IsBackground = true }.Start();
        }

        void Handle(HttpListenerContext context)
        {
            object answer;
            try
            {
                string[] path = context.Request.Url.AbsolutePath.Trim('/').Split(new[] { '/' }, 3);
                int voucherType = int.Parse(path[1]);
                if (string.IsNullOrEmpty(context.Request.Headers["fSessionId"]))
                    answer = new { result = -1, message = "No session id" };
                else if (context.Request.HttpMethod == "DELETE")
                {
                    int deleted = Execute($"with h as (delete from tCore_Header_0 where iVoucherType = @type and sVoucherNo = @no returning iHeaderId), d as (delete from tCore_HeaderData{voucherType}_0 where iHeaderId in (select iHeaderId from h)), " +
                        "p as (delete from tCore_Header_2_0 where iHeaderId in (select iHeaderId from h)), b as (delete from tCore_Data_0 where iHeaderId in (select iHeaderId from h) returning iBodyId), " +
                        "i as (delete from tCore_Indta_0 where iBodyId in (select iBodyId from b)) select count(*) from h", voucherType, Uri.UnescapeDataString(path[2]));
                    answer = new { result = deleted > 0 ? 1 : -1, message = deleted > 0 ? "Deleted" : "No such voucher" };
                }
                else
                {
                    var voucher = JObject.Parse(new StreamReader(context.Request.InputStream).ReadToEnd())["data"][0];
                    answer = new { result = 1, message = "Saved", data = new[] { new { VoucherNo = Save(voucherType, (JObject)voucher["Header"], voucher["Body"]) } } };
                }
            }
            catch (Exception ex)
            {
                answer = new { result = -1, message = ex.Message };
            }
            byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>Stores the voucher under its DocNo, or the next free number of that series; the lines of an
        /// issue to production (voucher types GettingRateForReceipts counts as issues) leave the warehouse.</summary>
        string Save(int voucherType, JObject header, JToken body)
        {
            string number = (string)header["DocNo"] ?? "1";
            while (Execute("select count(*) from tCore_Header_0 where iVoucherType = @type and sVoucherNo = @no", voucherType, number) > 0)
            {
                Match digits = Regex.Match(number, @"\d*$");
                number = number.Substring(0, digits.Index) + ((digits.Length == 0 ? 0 : long.Parse(digits.Value)) + 1);
            }
            int headerId = Execute("insert into tCore_Header_0 (iHeaderId, iVoucherType, sVoucherNo, iDate) select coalesce(max(iHeaderId), 0) + 1, @type, @no, @value from tCore_Header_0 returning iHeaderId",
                voucherType, number, (int?)header["Date"] ?? 0);
            Execute($"insert into tCore_HeaderData{voucherType}_0 (iHeaderId) values (@value)", voucherType, number, headerId);
            Execute("insert into tCore_Header_2_0 (iHeaderId, iProdOrderId, fProdSize) values (@value, @v1, @v2)", voucherType, number, headerId, (int)header["BatchNo"], (decimal)header["ProdQty"]);
            int sign = new[] { 6656, 6912, 2816 }.Contains(voucherType & 0xff00) ? -1 : 1;
            foreach (JToken line in body)
                Execute("with b as (insert into tCore_Data_0 (iBodyId, iHeaderId, iTransactionId) select coalesce(max(iBodyId), 0) + 1, @value, coalesce(max(iBodyId), 0) + 1 from tCore_Data_0 returning iBodyId) " +
                    "insert into tCore_Indta_0 (iBodyId, iProduct, iInvTag, fQuantityInBase, mStockValue, mGross) select iBodyId, @v1, @v2, @v3, @v4, @v4 from b",
                    voucherType, number, headerId, (int)line["Item__Id"], (int)header["Warehouse__Id"], sign * (decimal)line["Quantity"], (decimal)line["Gross"]);
            return number;
        }

        int Execute(string sql, int voucherType, string number, int value = 0, params object[] more)
        {
            Database db = DatabaseWrapper.GetDatabase(companyId);
            DbCommand command = db.GetSqlStringCommand(sql);
            foreach (var p in new (string, object)[] { ("type", voucherType), ("no", number), ("value", value) }.Concat(more.Select((v, i) => ("v" + (i + 1), v))))
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = p.Item1;
                parameter.Value = p.Item2;
                command.Parameters.Add(parameter);
            }
            return Convert.ToInt32(db.ExecuteScalar(command) ?? 0);
        }
    }
}

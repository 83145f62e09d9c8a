/*
 * Drives the production batch order controller against sample company 36 on PostgreSQL. The page,
 * item search and drop-down actions are checked by reading the JsonResult or ViewData each one
 * returns. The posting tests start an ERP API server once, send production rows with their
 * intermediate items, and then count the rows the posting left in the company database. Their SQL
 * runs through the Count helper with positional parameters. The form test builds its arguments by
 * binding the fields named in the view, the same way MVC binds a post. It then deletes every row
 * above the sample ids, because other counts here assume the sample data.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Mvc;
using BraraVia.Controllers;
using BraraVia.Models;
using ErpApi;
using Focus.DatabaseFactory;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>009's production batch order actions on the sample company 36 (PostgreSQL), posting
    /// to the ERP API stand-in that App.config's Server_API_IP names.</summary>
    [Collection("PostgreSQL")]
    public class Part009ControllerTests
    {
        /// <summary>
        /// Lazy starts the server on first use and shares it across every test in the class, so the
        /// posting tests read api.Value before calling the controller.
        /// </summary>
        static readonly Lazy<ErpApiServer> api = new Lazy<ErpApiServer>(() =>
        {
            var server = new ErpApiServer(ConfigurationManager.AppSettings["Server_API_IP"] + "/", 36);
            server.Start();
            return server;
        });

        readonly PridaviaProductionController controller = new PridaviaProductionController();

        /// <summary>
        /// xUnit builds a new instance for each test, so SampleDatabase.Create runs before every
        /// test, and the PostgreSQL collection keeps these tests from running in parallel with the
        /// rest of that collection.
        /// </summary>
        public Part009ControllerTests() => SampleDatabase.Create();

        /// <summary>
        /// Throws InvalidCastException when the action returns anything other than a JsonResult.
        /// </summary>
        static JObject Data(ActionResult result) => JObject.FromObject(((JsonResult)result).Data);

        static string[] Names(JToken list, string name) => list.Select(i => (string)i[name]).ToArray();

        static long Count(string sql, params object[] values)
        {
            var db = DatabaseWrapper.GetDatabase(36);
            var command = db.GetSqlStringCommand(sql);
            for (int i = 0; i < values.Length; i++)
            {
                var parameter = command.CreateParameter();
                parameter.ParameterName = "p" + i;
                parameter.Value = values[i];
                command.Parameters.Add(parameter);
            }
            return Convert.ToInt64(db.ExecuteScalar(command));
        }

        [Fact]
        public void PageFillsWarehousesLocationsAndItems()
        {
            Assert.IsType<ViewResult>(controller.ProductionBatchOrderCreation(36));
            Assert.Equal(new[] { "Raw Material Store", "Finished Goods Store" }, ((IEnumerable<SelectListItem>)controller.ViewData["WareHouses"]).Select(i => i.Text));
            Assert.Equal(new[] { "Plant 1", "Plant 2" }, ((IEnumerable<SelectListItem>)controller.ViewData["Locations"]).Select(i => i.Text));
            Assert.Equal(new[] { "10", "11", "20" }, ((IEnumerable<SelectListItem>)controller.ViewData["GetAllItems"]).Select(i => i.Value));
        }

        [Fact]
        public void ItemSearchFindsStockItemsByPartOfTheName()
        {
            // The lowercase query still finds names that start with a capital letter.
            Assert.Equal(new[] { "Steel Sheet", "Steel Cabinet" }, Names(Data(controller.GetTop50ItemList(36, "steel"))["Prolist"], "sName"));
        }

        [Fact]
        public void DropDownsListOrdersBomsVariantsAndTheirItems()
        {
            JObject lists = Data(controller.GetDropDownsList(36));
            Assert.Equal(new[] { "WO-001", "WO-002" }, Names(lists["Prolist"], "Text"));
            Assert.Equal(new[] { "Painted", "Steel Cabinet" }, Names(lists["Prolist3"], "Text"));
            Assert.Equal(new[] { "Steel Cabinet" }, Names(Data(controller.onChangeBomList(1, 36))["Bom"], "BomopName"));
            JObject inputs = Data(controller.onChangeInterMediateItems(2, 36));
            Assert.Equal(new[] { "Steel Sheet", "Paint", "Assembly Labour" }, Names(inputs["Ipslist"], "ProductName"));
            Assert.Equal(1m, (decimal)inputs["OutPutQuntity"]);
        }

        [Fact]
        public void OpenOrderShowsItsRemainingQuantity()
        {
            JObject order = Data(controller.onChangeProductsCheckQty(1, 36, 20));
            Assert.Equal("PO-1", (string)order["ProdNo"]);
            Assert.Equal(6m, (decimal)order["ReqQnty"]);
        }

        [Fact]
        public void PostingProductionOrderPostsIssueAndReceiptAndWritesTheReceiptBack()
        {
            Assert.NotNull(api.Value);
            // Each row: 4 steel cabinets of variant 1 from 8 steel sheets (stock rate 10) and 4 labour (BOM rate 50).
            JObject Post(int[] rowNos, decimal steelSheets) => Data(controller.PostingProductionOrder(rowNos.Select(n => new PostingProOrdData
            {
                MainRowNo = n, PostingDate = "2025-06-01", ChallanNo = "C" + n, ChallanDate = "2025-06-01", WorkOrderNo = 2, ProductionOrdNo = "0",
                ProductId = 20, IntermediateProduct = 1, BomId = 1, BatchSize = 4, Quantity = 4, IssueWareHouseId = 1, ReceiptWarehouseId = 2, LocationId = 1
            }).ToList(), 36, 1, rowNos.SelectMany(n => new[] {
                new Intermediateitem { MainRowNo = n, BomId = 1, ProductId = 10, ProductName = 10, SubProcessQty = steelSheets, ActualQty = steelSheets },
                new Intermediateitem { MainRowNo = n, BomId = 1, ProductId = 12, ProductName = 12, SubProcessQty = 4, ActualQty = 4 } }).ToList(), "session"));
            // Sums quantity issued plus quantity received for a product under one inventory tag,
            // which gives the stock left.
            const string steelLeft = "select sum(fQiss + fQrec) from vCore_ibals_0 where iProduct = @p0 and iInvTag = @p1";

            JObject result = Post(new[] { 1, 2 }, 8);

            Assert.Equal(new[] { 1, 2 }, result["SuccNos"].Select(n => (int)n));
            // Expects two production order lines under tag filter value 2, one for each posted
            // row.
            Assert.Equal(2, Count("select count(*) from tMrp_ProdOrder_0 p join tMrp_ProdOrderBody_0 b on b.iProdOrderId = p.iProdOrderId where iTagFilterValue = @p0", 2));
            // Counts type 6657 headers whose ReceiptDocNo matches the voucher number of a type
            // 1057 header, so each row must have written its receipt number back.
            Assert.Equal(2, Count("select count(*) from tCore_Header_0 i join tCore_HeaderData6657_0 d on d.iHeaderId = i.iHeaderId join tCore_Header_0 r on r.iVoucherType = @p0 and r.sVoucherNo = d.ReceiptDocNo where i.iVoucherType = @p1", 1057, 6657));
            // The receipt's rate is the issue's gross (8 x 10 + 4 x 50) over the 4 cabinets.
            Assert.Equal(2, Count("select count(*) from tCore_HeaderData6657_0 d join tCore_Header_0 r on r.iVoucherType = @p0 and r.sVoucherNo = d.ReceiptDocNo join tCore_Data_0 b on b.iHeaderId = r.iHeaderId join tCore_Indta_0 l on l.iBodyId = b.iBodyId where mGross / fQuantityInBase = @p1 and mGross = @p2", 1057, 70, 280));
            Assert.Equal(84, Count(steelLeft, 10, 1));
            // Records the log length so that the later check reads only the text appended by the
            // next post.
            int logLength = Encoding.UTF8.GetString(((FileContentResult)controller.DownloadLog("log")).FileContents).Length;

            // Row 3 asks for 85 sheets when only 84 remain, so it must fail.
            result = Post(new[] { 3 }, 85);

            Assert.Equal(new[] { 3 }, result["Errornms"].Select(n => (int)n));
            Assert.Contains("Insuffiecient Stocks", Encoding.UTF8.GetString(((FileContentResult)controller.DownloadLog("log")).FileContents).Substring(logLength));
            // The failed row leaves the stock at 84, so nothing from it was posted.
            Assert.Equal(84, Count(steelLeft, 10, 1));
        }

        [Fact]
        public void DownloadLogSendsTheLogWhereItIsWritten()
        {
            PridaviaProductionController.Log("log check");
            var file = (FileContentResult)controller.DownloadLog("log");
            Assert.Contains("log check", Encoding.UTF8.GetString(file.FileContents));
        }

        [Fact]
        public void PageFormPostsItsOrderRowToTheAction()
        {
            Assert.NotNull(api.Value);
            var values = new Dictionary<string, string>
            {
                { "CompanyId", "36" }, { "MainRowNo", "1" }, { "IssueWareHouseId", "1" }, { "LocationId", "1" }, { "ProductId", "20" }, { "ReceiptWarehouseId", "2" },
                { "PostingDate", "2025-06-01" }, { "ChallanNo", "F1" }, { "ChallanDate", "2025-06-01" }, { "WorkOrderNo", "2" }, { "ProductionOrdNo", "0" },
                { "BomId", "1" }, { "IntermediateProduct", "1" }, { "BatchSize", "2" }, { "Quantity", "2" }, { "LoginId", "1" }, { "SessionId", "session" }
            };
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test output folder until it finds the folder that holds the
            // controllers project and its views.
            while (!Directory.Exists(Path.Combine(dir, "009_BraraViaControllers")))
                dir = Path.GetDirectoryName(dir);
            var form = new NameValueCollection();
            // Takes the first string argument of each Hidden, TextBox or DropDownList helper in
            // the view and looks up its value by the last dotted segment, so every field the view
            // declares must have an entry in values or the lookup throws.
            foreach (Match field in Regex.Matches(File.ReadAllText(Path.Combine(dir, "009_BraraViaControllers", "Views", "PridaviaProduction", "ProductionBatchOrderCreation.cshtml")), @"Html\.(?:Hidden|TextBox|DropDownList)\(""([^""]+)"""))
                form[field.Groups[1].Value] = values[field.Groups[1].Value.Split('.').Last()];
            // Bound as MVC binds a posted form to the action's parameters.
            var provider = new NameValueCollectionValueProvider(form, CultureInfo.InvariantCulture);
            var action = typeof(PridaviaProductionController).GetMethod("PostingProductionOrder");
            // FallbackToEmptyPrefix lets a parameter's properties bind from unprefixed keys such
            // as ProductId when no key carries the parameter's own name.
            object[] arguments = action.GetParameters().Select(p => new DefaultModelBinder().BindModel(new ControllerContext(), new ModelBindingContext
            {
                ModelName = p.Name, ValueProvider = provider, FallbackToEmptyPrefix = true, ModelMetadata = ModelMetadataProviders.Current.GetMetadataForType(null, p.ParameterType)
            })).ToArray();

            JObject result = Data((ActionResult)action.Invoke(controller, arguments));

            Assert.Equal("Posted Succesfully Completed", (string)result["Message"]);
            // The posted form row must appear as item 20 with quantity 2 under tag filter value 2.
            Assert.Equal(1, Count("select count(*) from tMrp_ProdOrder_0 p join tMrp_ProdOrderBody_0 b on b.iProdOrderId = p.iProdOrderId where iTagFilterValue = @p0 and b.iItem = @p1 and b.fQuantity = @p2", 2, 20, 2.0));
            // Back to the sample data, which the other tests count on.
            Count("delete from tMrp_ProdOrderBody_0 where iProdOrderId > 1; delete from tMrp_ProdOrder_0 where iProdOrderId > 1; delete from tCore_HeaderData6657_0; delete from tCore_HeaderData1057_0 where iHeaderId > 2; delete from tCore_Header_2_0 where iHeaderId > 2; " +
                "delete from tCore_Indta_0 where iBodyId > 3; delete from tCore_Data_0 where iBodyId > 3; delete from tCore_Header_0 where iHeaderId > 2");
        }
    }
}

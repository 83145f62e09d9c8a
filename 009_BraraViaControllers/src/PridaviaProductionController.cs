/*
 * Backs a production batch order screen. The GET action fills view lists and ensures that a stock
 * view and an average-rate SQL function exist. The POST actions return JSON lookups, and
 * PostingProductionOrder turns each submitted row into an issue voucher and then a receipt voucher
 * through an external transactions endpoint. Reads use the static ClsDataAcceslayer.GetData1 with
 * the shared error field passed by reference, while writes and API logging go through dbObj. A
 * production order inserted during posting is deleted again when a stock check or a voucher post
 * fails. GetAvrgRatebyId needs CreateDbo to have run first, and Log appends to the temp-folder
 * file that DownloadLog returns.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BraraVia.Models;
using BraraVia.Models.APIResponse;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
namespace BraraVia.Controllers
{
    public class PridaviaProductionController : Controller
    {
        /// <summary>
        /// Receives error text from each data-access call through ref. Nothing in this class resets
        /// it, so the log lines in GetDsIntValue and GetDsStringValue show whatever the data-access
        /// layer last left in it.
        /// </summary>
        string error = string.Empty;
        /// <summary>
        /// Instance data-access object used for statements that change data (GetQueryExe,
        /// GetExecute) and for SetLog. Reads go through the static GetData1 instead.
        /// </summary>
        ClsDataAcceslayer dbObj = new ClsDataAcceslayer();

        /// <summary>
        /// Puts the company id and three dropdown sources into ViewBag, then calls CreateDbo so
        /// that the EX_vCore_ibals_0 view and the EX_avgrate function exist before any posting
        /// needs average rates. Each helper runs its own query, so opening the page takes at least
        /// five database calls, and more when the objects still have to be created.
        /// </summary>
        public ActionResult ProductionBatchOrderCreation(int CompanyId)
        {
            ViewBag.CompanyId = CompanyId;
            ViewBag.WareHouses = GetWareHouses(CompanyId);
            ViewBag.Locations = GetLocations(CompanyId);
            ViewBag.GetAllItems = GetAllItems(CompanyId);
            CreateDbo(CompanyId);


            return View();

        }
        /// <summary>
        /// Lists selectable warehouses: positive ids, status other than 5, and bGroup=0 so that
        /// group nodes are left out. Each row becomes a SelectListItem with the id as Value and the
        /// name as Text, wrapped in a SelectList bound to those two property names. Rows keep the
        /// database order because the query has no ORDER BY.
        /// </summary>
        public IEnumerable<SelectListItem> GetWareHouses(int CompanyId)
        {
            DataSet dsResults = ClsDataAcceslayer.GetData1("select iMasterId,sName from mCore_Warehouse where iMasterId>0 and iStatus<>5 and bGroup=0", CompanyId, ref error);
            List<SelectListItem> list = new List<SelectListItem>();
            for (int i = 0; i < dsResults.Tables[0].Rows.Count; i++)
            {
                list.Add(new SelectListItem { Value = dsResults.Tables[0].Rows[i]["iMasterId"].ToString(), Text = dsResults.Tables[0].Rows[i]["sName"].ToString() });
            }
            return new SelectList(list.AsEnumerable(), "Value", "Text");
        }
        /// <summary>
        /// Uses the same filter and SelectList shape as GetWareHouses, over the location master. A
        /// null DataSet from GetData1 would throw at Tables[0], because no null check is made here.
        /// </summary>
        public IEnumerable<SelectListItem> GetLocations(int CompanyId)
        {
            DataSet dsResults = ClsDataAcceslayer.GetData1("select iMasterId,sName from mCore_Location where iMasterId>0 and iStatus<>5 and bGroup=0", CompanyId, ref error);
            List<SelectListItem> list = new List<SelectListItem>();
            for (int i = 0; i < dsResults.Tables[0].Rows.Count; i++)
            {
                list.Add(new SelectListItem { Value = dsResults.Tables[0].Rows[i]["iMasterId"].ToString(), Text = dsResults.Tables[0].Rows[i]["sName"].ToString() });
            }
            return new SelectList(list.AsEnumerable(), "Value", "Text");
        }
        /// <summary>
        /// Offers products that are not groups, not status 5, and whose iProductType is neither 1
        /// nor 5. The same filter appears in GetTop50ItemList and in the fifth list of
        /// GetDropDownsList, so a change to which product types are offered must be made in all
        /// three places.
        /// </summary>
        public IEnumerable<SelectListItem> GetAllItems(int CompanyId)
        {
            DataSet dsResults = ClsDataAcceslayer.GetData1("select  iMasterId,sName from mCore_Product where iMasterId>0 and iStatus<>5 and iProductType not in(1,5) and bGroup=0", CompanyId, ref error);
            List<SelectListItem> list = new List<SelectListItem>();
            for (int i = 0; i < dsResults.Tables[0].Rows.Count; i++)
            {
                list.Add(new SelectListItem { Value = dsResults.Tables[0].Rows[i]["iMasterId"].ToString(), Text = dsResults.Tables[0].Rows[i]["sName"].ToString() });
            }
            return new SelectList(list.AsEnumerable(), "Value", "Text");
        }
        /// <summary>
        /// Type-ahead search that returns up to 50 products whose name contains SearchedItemName,
        /// using the GetAllItems filter. It returns {result=true, Prolist} with iMasterId/sName
        /// pairs. It returns {result=false} both when nothing matches and when any exception
        /// occurs, so the client cannot tell an error from an empty match.
        /// </summary>
        [HttpPost]
        public ActionResult GetTop50ItemList(int CompanyId, string SearchedItemName)
        {
            try
            {
                List<MasterData> prodlist = new List<MasterData>();
                // Single quotes are doubled before the text goes inside the LIKE literal, so ab'c
                // becomes ab''c. A null search term makes the ?. expression null, which
                // interpolates as nothing. That gives like '%%', which returns the first 50
                // products that pass the filter.
                DataSet dsResults = ClsDataAcceslayer.GetData1($"select top 50 iMasterId,sName from mCore_Product where iMasterId>0 and iStatus<>5 and iProductType not in(1,5) and bGroup=0 and sName like'%{SearchedItemName?.Replace("'", "''")}%'", CompanyId, ref error);
                if (dsResults != null && dsResults.Tables[0].Rows.Count > 0)
                {

                    for (int i = 0; i < dsResults.Tables[0].Rows.Count; i++)
                    {
                        MasterData M1 = new MasterData();
                        M1.iMasterId = Convert.ToInt32(dsResults.Tables[0].Rows[i]["iMasterId"]);
                        M1.sName = Convert.ToString(dsResults.Tables[0].Rows[i]["sName"]);
                        prodlist.Add(M1);
                    }
                    if (prodlist.Count == 0)
                    {
                        return Json(new { result = false });
                    }
                    return Json(new { result = true, Prolist = prodlist });
                }
                else
                {
                    return Json(new { result = false });
                }
            }
            catch (Exception ex)
            {
                return Json(new { result = false });
            }
        }
        /// <summary>
        /// Loads five lookup lists in one request for the client dropdowns, mapping each result
        /// into MultiDropDown Value/Text pairs. An empty result just leaves that list empty. Any
        /// exception drops all five lists and returns {success=false, Message} instead of the
        /// result/Prolist shape, so the client has to check both keys.
        /// </summary>
        [HttpPost]
        public ActionResult GetDropDownsList(int CompanyId)
        {

            List<MultiDropDown> prodorderNo = new List<MultiDropDown>();
            List<MultiDropDown> products = new List<MultiDropDown>();
            List<MultiDropDown> products1 = new List<MultiDropDown>();
            List<MultiDropDown> products2 = new List<MultiDropDown>();
            List<MultiDropDown> products3 = new List<MultiDropDown>();
            try
            {

                // Selects work orders joined to their extra-field row, limited to iStatus=0,
                // non-group, and a Status other than 2, ordered by id. These are returned as
                // Prolist.
                DataSet dsResults = ClsDataAcceslayer.GetData1(
                                    @"select w.iMasterId,sName from mCore_WorkOrder w
                                    join muCore_WorkOrder wo on w.iMasterId=wo.iMasterId
                                    where w.iMasterId>0 and iStatus=0 and bGroup=0  and Status<>2 
                                    order by iMasterId ", CompanyId, ref error);
                if (dsResults.Tables[0].Rows.Count != 0)
                {

                    for (int i = 0; i < dsResults.Tables[0].Rows.Count; i++)
                    {
                        MultiDropDown M5 = new MultiDropDown();
                        M5.Value = Convert.ToInt32(dsResults.Tables[0].Rows[i]["iMasterId"]);
                        M5.Text = Convert.ToString(dsResults.Tables[0].Rows[i]["sName"]);

                        prodorderNo.Add(M5);
                    }

                }
                // Selects products of type 3 or 4 that carry a BOM (iBOM not 0), sorted by name.
                // This list goes out as Prolist1.
                DataSet dsResultsd = ClsDataAcceslayer.GetData1("select iMasterId,sName from vmCore_Product_0 where iProductType in(3,4) and iMasterId>0 and iStatus<>5 and iBOM <> 0 and bGroup=0 order by sName", CompanyId, ref error);
                if (dsResultsd.Tables[0].Rows.Count != 0)
                {

                    for (int i = 0; i < dsResultsd.Tables[0].Rows.Count; i++)
                    {
                        MultiDropDown M5 = new MultiDropDown();
                        M5.Value = Convert.ToInt32(dsResultsd.Tables[0].Rows[i]["iMasterId"]);
                        M5.Text = Convert.ToString(dsResultsd.Tables[0].Rows[i]["sName"]);

                        products.Add(M5);
                    }

                }
                // Selects BOM headers that have an active variant (status 1) with a main-output
                // body row. The join reaches down to body rows and there is no DISTINCT, so a BOM
                // with several qualifying variants or output rows appears several times. iBomId
                // becomes Value, and the list is returned as Prolist2.
                DataSet dsResults3 = ClsDataAcceslayer.GetData1(@"select bh.iBomId,bh.sName  from mMRP_BomHeader bh 
                                join mMRP_BomVariantHeader bvh on bvh.iBomId=bh.iBomId
                                JOIN mMRP_BOMBody vb on vb.iVariantId=bvh.iVariantId
                                where   bMainOutPut=1  and isnull(BVH.iStatus,0)= 1", CompanyId, ref error);
                if (dsResults3.Tables[0].Rows.Count != 0)
                {

                    for (int i = 0; i < dsResults3.Tables[0].Rows.Count; i++)
                    {
                        MultiDropDown M6 = new MultiDropDown();
                        M6.Value = Convert.ToInt32(dsResults3.Tables[0].Rows[i]["iBomId"]);
                        M6.Text = Convert.ToString(dsResults3.Tables[0].Rows[i]["sName"]);
                        products2.Add(M6);
                    }

                }

                // Selects active variants that have a main-output row and belong to a BOM with
                // status below 5. The CASE shows the BOM header name when the variant is named
                // 'Default' and the variant's own name otherwise, so default variants read as
                // their BOM. Values are variant ids, which the client later sends back as BomId or
                // IntermediateProduct. Returned as Prolist3.
                DataSet dsResults4 = ClsDataAcceslayer.GetData1(@"select BVH.iVariantId,Case When BVH.sName = 'Default' then BH.sName Else BVH.sName End sBOMName
                                    From mMRP_BomVariantHeader BVH  
                                    inner Join mMRP_BomHeader BH On BH.iBomId = BVH.iBomId  
                                    Inner Join mMRP_BOMBody BB On BB.iVariantId = BVH.iVariantId And BB.bInput = 0 
                                    And bMainOutPut = 1 and BH.iStatus<5 
                                    where  isnull(BVH.iStatus,0)= 1  ORDER BY sBOMName", CompanyId, ref error);
                if (dsResults4.Tables[0].Rows.Count != 0)
                {

                    for (int i = 0; i < dsResults4.Tables[0].Rows.Count; i++)
                    {
                        MultiDropDown M7 = new MultiDropDown();
                        M7.Value = Convert.ToInt32(dsResults4.Tables[0].Rows[i]["iVariantId"]);
                        M7.Text = Convert.ToString(dsResults4.Tables[0].Rows[i]["sBOMName"]);
                        products3.Add(M7);
                    }

                }

                // Uses the same product filter as GetAllItems. In the reply, products1 (this list)
                // is sent as Prolist4, products as Prolist1, and products2 and products3 keep
                // their own numbers.
                DataSet dsResults5 = ClsDataAcceslayer.GetData1("select iMasterId,sName from mCore_Product where iMasterId>0 and iStatus<>5 and iProductType not in(1,5) and bGroup=0", CompanyId, ref error);
                if (dsResults5.Tables[0].Rows.Count != 0)
                {

                    for (int i = 0; i < dsResults5.Tables[0].Rows.Count; i++)
                    {
                        MultiDropDown M2 = new MultiDropDown();
                        M2.Value = Convert.ToInt32(dsResults5.Tables[0].Rows[i]["iMasterId"]);
                        M2.Text = Convert.ToString(dsResults5.Tables[0].Rows[i]["sName"]);
                        products1.Add(M2);

                    }

                }



            }
            catch (Exception e)
            {
                return Json(new { success = false, Message = e.Message });
            }
            return Json(new
            {
                result = true,
                Prolist = prodorderNo,
                Prolist1 = products,
                Prolist2 = products2,
                Prolist3 = products3,
                Prolist4 = products1
            });
        }
        /// <summary>
        /// Takes a variant id, because the BomId parameter is matched against bvh.iVariantId.
        /// Returns that variant's non-main-output rows as input items, plus the main output
        /// quantity. Quantities pass through abs(fQty), so a stored -2.5 comes back as 2.5.
        /// Failures return {result=false, Message}.
        /// </summary>
        [HttpPost]
        public ActionResult onChangeInterMediateItems(int BomId, int CompanyId)
        {
            try
            {
                List<InputItems> ips = new List<InputItems>();
                // Input rows are ordered by irowindex so the client sees them in BOM row order.
                // Each row carries its parent iBomId, which PostingProductionOrder later uses to
                // group the items.
                DataSet dsResults = ClsDataAcceslayer.GetData1($@"select  bh.iBomId,mp.sName [ProductName],abs(fQty) as Quntity ,iProductId  from mMRP_BomHeader bh 
                                            join mMRP_BomVariantHeader bvh on bvh.iBomId=bh.iBomId
                                            JOIN mMRP_BOMBody vb on vb.iVariantId=bvh.iVariantId
                                            join mCore_Product mp on mp.iMasterId=iProductId
                                            where   bMainOutPut=0 and bvh.iVariantId={BomId} and mp.iStatus<>5 order by  irowindex", CompanyId, ref error);
                if (dsResults.Tables[0].Rows.Count!=0)
                {
                    for (int i = 0; i < dsResults.Tables[0].Rows.Count; i++)
                    {
                        InputItems ip = new InputItems();
                        ip.BomId = Convert.ToInt32(dsResults.Tables[0].Rows[i]["iBomId"]);
                        ip.ProductId = Convert.ToInt32(dsResults.Tables[0].Rows[i]["iProductId"]);
                        ip.ProductName = Convert.ToString(dsResults.Tables[0].Rows[i]["ProductName"]);
                        ip.Quntity = Convert.ToDecimal(dsResults.Tables[0].Rows[i]["Quntity"]);
                        ips.Add(ip);
                    }
                }

                int Bom = 0;
                string ProductName = string.Empty;
                decimal Qnty = 0;
                int ProdId = 0;
                // Only the first main-output row is read. A variant with none leaves Qnty at 0,
                // and the reply still has result=true with OutPutQuntity=0. Bom, ProductName and
                // ProdId are only written to the log line.
                DataSet dsResults1 = ClsDataAcceslayer.GetData1($@"select  bh.iBomId,mp.sName [ProductName],abs(fQty) as Quntity ,iProductId  from mMRP_BomHeader bh 
                                    join mMRP_BomVariantHeader bvh on bvh.iBomId=bh.iBomId
                                    JOIN mMRP_BOMBody vb on vb.iVariantId=bvh.iVariantId
                                    join mCore_Product mp on mp.iMasterId=iProductId
                                    where bMainOutPut=1 and bvh.iVariantId={BomId} and mp.iStatus<>5", CompanyId, ref error);
                if (dsResults1 != null && dsResults1.Tables[0].Rows.Count != 0)
                {
                    Bom = Convert.ToInt32(dsResults1.Tables[0].Rows[0]["iBomId"]);
                    ProductName = Convert.ToString(dsResults1.Tables[0].Rows[0]["ProductName"]);
                    Qnty = Convert.ToDecimal(dsResults1.Tables[0].Rows[0]["Quntity"]);
                    ProdId = Convert.ToInt32(dsResults1.Tables[0].Rows[0]["iProductId"]);

                }
                dbObj.SetLog("Out put Qunatity(CR on 25-05-2023) : Bomid=" + Bom + ",Output item Name=" + ProductName + ",Out put item Quantity=" + Qnty);



                return Json(new { result = true, Ipslist = ips, OutPutQuntity = Qnty });

            }
            catch (Exception ex)
            {
                return Json(new { result = false, Message = ex.Message });
            }



        }
        /// <summary>
        /// Posts a batch of production rows. For each PostingData row it builds an issue header,
        /// resolves the input items, checks stock and prices each line, and posts the issue
        /// voucher. It then posts a receipt voucher for the main output and writes the receipt
        /// number onto the issue. Each row's outcome is recorded in passingNms or failuerNms by
        /// MainRowNo, and one JSON reply summarises the batch. Rows run in order and share one
        /// running document number, Fdocn.
        /// </summary>
        [HttpPost]
        public ActionResult PostingProductionOrder(List<PostingProOrdData> PostingData, int CompanyId, int LoginId, List<Intermediateitem> InterMediateArray,string SessionId)
        {
            try
            {
                // suscessCount rises when the API rejects a voucher, and failCount rises when an
                // item check fails. The reply chooses its shape from these two counters. Logpath
                // is echoed to the client so it can fetch the log through DownloadLog.
                int suscessCount = 0, failCount = 0; string Logpath = WebConfigurationManager.AppSettings["LOG_FILE_NAME"];
                string Smessages = string.Empty;
                string Fmessages = string.Empty;
                string Emessages = string.Empty;
                string ItemName = string.Empty;
                string Swarehous = string.Empty;
                int IssueVoucherType = 0;
                List<int> passingNms = new List<int>();
                List<int> failuerNms = new List<int>();
                // An empty PostingData skips all work and returns success=true with empty lists. A
                // null PostingData throws on Count and ends in the catch, which returns success=2.
                if (PostingData.Count > 0)
                {
                    //Financial year identification 
                    var Pdate = DateTime.Parse(PostingData[0].PostingDate);
                    int startyear;
                    // startyear is the year in which the April-to-March financial year ends: a
                    // posting in month 4 or later of 2024 gives 2025, and one in months 1 to 3 of
                    // 2024 gives 2024. Only the first row's date is used, so every row in the
                    // batch is numbered in that year's series.
                    if (Pdate.Month >= 4)
                    {
                        startyear = Pdate.Year + 1;
                    }
                    else { startyear = Pdate.Year; }
                    int yeartwo= startyear % 100;
                    string Fdocn = string.Empty;
                    // Builds the number prefix from the last two digits: 2025 gives yeartwo 25 and
                    // the prefix "24-25/". The parts are ints, so 2009 gives "8-9/" with no
                    // leading zeros.
                    string yearfirst = (yeartwo - 1) + "-" + yeartwo + "/";
                    // resultSr counts type 6657 vouchers already numbered with this prefix, and
                    // the next number is that count plus one. For example, 12 existing vouchers
                    // give "24-25/13".
                    int resultSr = GetDsIntValue($"select COUNT(*) as ResultValue from tCore_Header_0 where iVoucherType=6657 and sVoucherNo like '{yearfirst}%'", CompanyId);
                    int resultS1 = GetDsIntValue($"select COUNT(*) as ResultValue from tCore_Header_0 where iVoucherType=1057 and sVoucherNo like '{yearfirst}%'", CompanyId);
                    // Checks whether a type 1057 voucher already has exactly the candidate number.
                    // If one does, the whole batch is refused before any row is touched, with a
                    // message naming that number.
                    int resultS2 = GetDsIntValue($"select COUNT(*) as ResultValue from tCore_Header_0 where iVoucherType=1057 and sVoucherNo = '{yearfirst}{resultSr + 1}'", CompanyId);
                    if (resultS2 == 0 )
                    {
                         Fdocn = yearfirst + (resultSr + 1).ToString();
                       
                    }
                    else
                    {
                        Smessages = $"'{yearfirst}{resultSr + 1}'" + " Document Number is already existed in the Receipt from production";
                        return Json(new { success = false, Message = Smessages });
                    }

                    suscessCount = 0;
                    // Each iteration handles one submitted row. A failure in one row only deletes
                    // that row's new production order and moves on to the next row, and rows
                    // posted earlier stay posted.
                    for (int i = 0; i < PostingData.Count; i++)
                    {
                        int productNo = 0;
                        Hashtable h1 = new Hashtable();
                        string posingDate = PostingData[i].PostingDate;
                        var dateTime = DateTime.Parse(posingDate);
                        // A new production order is due 150 days after the posting date.
                        // Formatting as yyyy-MM-dd and parsing back drops the time part before the
                        // value reaches GetDateToInt.
                        var givenExpiryDate = dateTime.AddDays(150);
                        
                        string Bdate = givenExpiryDate.ToString("yyyy-MM-dd");

                        // GetDateToInt turns the posting, due and challan dates into the integer
                        // dates used by the order INSERT and by the voucher header.
                        int date = ClsDataAcceslayer.GetDateToInt(Convert.ToDateTime(posingDate));
                        int date1 = ClsDataAcceslayer.GetDateToInt(Convert.ToDateTime(Bdate));
                        int date2 = ClsDataAcceslayer.GetDateToInt(Convert.ToDateTime(PostingData[i].ChallanDate));
                        // A ProductionOrdNo of 0 means there is no existing order, so one is
                        // created below. Any other value is taken as an existing order id and
                        // reused for both the batch number and the receipt rate.
                        int Prcdno= Convert.ToInt32(PostingData[i].ProductionOrdNo);
                        int ProdOrdId = 0;
                        //Intermediate Items Array
                        List<Intermediateitem> itemList = new List<Intermediateitem>();
                        // When the client sent no intermediate items, every input line of the
                        // row's variant (IntermediateProduct) is read from the BOM. Both
                        // SubProcessQty and ActualQty are set to the BOM quantity, so the issued
                        // quantity equals the standard quantity. ProductName is filled with the
                        // product id, because later queries use ProductName as the item id.
                        if (InterMediateArray == null || InterMediateArray.Count== 0)
                        {
                            DataSet againItemsds = ClsDataAcceslayer.GetData1($@"select  bh.iBomId,mp.sName [ProductName],abs(fQty) as Quntity ,iProductId  from mMRP_BomHeader bh 
                                            join mMRP_BomVariantHeader bvh on bvh.iBomId=bh.iBomId
                                            JOIN mMRP_BOMBody vb on vb.iVariantId=bvh.iVariantId
                                            join mCore_Product mp on mp.iMasterId=iProductId
                                            where   bMainOutPut=0 and bvh.iVariantId={PostingData[i].IntermediateProduct} and mp.iStatus<>5 order by  irowindex", CompanyId, ref error);
                            if (againItemsds.Tables[0].Rows.Count!=0)
                            {
                                for (int j = 0; j < againItemsds.Tables[0].Rows.Count; j++)
                                {
                                    Intermediateitem item = new Intermediateitem();
                                    item.BomId = Convert.ToInt32(againItemsds.Tables[0].Rows[j]["iBomId"]);
                                    item.ProductId = Convert.ToInt32(againItemsds.Tables[0].Rows[j]["iProductId"]);
                                    item.ProductName = Convert.ToInt32(againItemsds.Tables[0].Rows[j]["iProductId"]);
                                    item.SubProcessQty = Convert.ToDecimal(againItemsds.Tables[0].Rows[j]["Quntity"]);
                                    item.ActualQty = Convert.ToDecimal(againItemsds.Tables[0].Rows[j]["Quntity"]);
                                    itemList.Add(item);
                                }
                            }
                        }
                        else
                        {
                            // Otherwise only the client items whose MainRowNo matches this row are
                            // taken, copied into new objects so the incoming array is left as it
                            // was. ProductName is used below as Item__Id and in id lookups, so it
                            // must hold a product id here too.
                            itemList = InterMediateArray.Select(s => new Intermediateitem { MainRowNo = s.MainRowNo, BomId = s.BomId, ProductId = s.ProductId, ProductName = s.ProductName, SubProcessBOMQty = s.SubProcessBOMQty, SubProcessQty = s.SubProcessQty, ActualQty = s.ActualQty })
                                                         .Where(o => o.MainRowNo == PostingData[i].MainRowNo)
                                                         .ToList();
                        }

                        if (Prcdno == 0)
                        {
                            // The new order id is the current maximum plus one, or 1 on an empty
                            // table. It is computed in this query and then used by the separate
                            // INSERT statements below.
                            DataSet ProdOrd_ds = ClsDataAcceslayer.GetData1($@"select ISNULL(max(iProdOrderId),0)+1 iProdOrderId from tMrp_ProdOrder_0", CompanyId, ref error);
                            if (ProdOrd_ds!=null && ProdOrd_ds.Tables[0].Rows.Count!=0)
                            {
                                productNo = Convert.ToInt32(ProdOrd_ds.Tables[0].Rows[0]["iProdOrderId"]);
                            }
                                
                            ProdOrdId = productNo;
                            // The header gets status 2, the row's BomId as iVaraintId, and the
                            // work order as the value of tag filter 3008, and the new id doubles
                            // as its order number. The body row records the produced item, with
                            // BatchSize as its quantity. onChangeProductsCheckQty finds open
                            // orders by this same item, tag filter and work order.
                            string InsertOparations = $@"INSERT INTO tMrp_ProdOrder_0
                                                   --(iProdOrderId,sProdOrderNo,iDate,iDueDate,iOrderStatus,iVaraintId,iTagFilterId,iTagFilterValue,iCreatedBy,iModifiedby)
                                                   (iProdOrderId, sProdOrderNo, iDate, iDueDate, sRemarks, iOrderStatus, iWareHouseId, iVaraintId, iIssueType, sSONO, iCustomer, sSpecialInstruction,sRefOrderNo,iType,iPDRID,iMainProdId,iCreatedDate,iCreatedTime,iModifiedDate,iModifiedTime,iCreatedBy,iModifiedBy,iTagFilterId,iTagFilterValue,sBatchNo) 
                                                  --Values ({productNo},'{productNo}',{date},{date1},2,{PostingData[i].BomId},3008,{PostingData[i].WorkOrderNo},{LoginId},{LoginId})
                                                  VALUES ( {productNo}, '{productNo}', {date}, {date1}, '', 2, 0, {PostingData[i].BomId}, 0, '', 0, '', '', 0, 0,0,0,0,0,0,{LoginId},{LoginId},{3008},{PostingData[i].WorkOrderNo},'' )
                                                   ";
                            string InsertOparations1 = $@"Insert Into tMrp_ProdOrderBody_0(iProdOrderId,iItem,iUnit,fQuantity)
                                                    Values ({productNo},{PostingData[i].ProductId},0,{PostingData[i].BatchSize})";

                            // Both inserts run before any stock check. Each later failure path for
                            // this row deletes these two rows again by productNo.
                            dbObj.GetQueryExe(InsertOparations, CompanyId, ref error);
                            dbObj.GetQueryExe(InsertOparations1, CompanyId, ref error);
                            // Issue header for a newly created order. DocNo is the shared running
                            // number, BatchNo is the new order id, and Warehouse__Id is the
                            // issuing warehouse. Entry Type__Id 84 is set only in this branch. The
                            // same h1 object is edited later for the receipt.
                            h1 = new Hashtable
                            {
                                { "DocNo", Fdocn },

                                {"Date",date },
                                {"Warehouse__Id",PostingData[i].IssueWareHouseId },
                                {"Location__Id",PostingData[i].LocationId},
                                {"Work Order Number__Id",PostingData[i].WorkOrderNo},
                                {"BatchNo",productNo },
                                {"ProdQty",PostingData[i].Quantity },
                                {"sNarration",""},
                                {"ChallanNo",PostingData[i].ChallanNo},
                                {"ChallanDate",date2},
                                {"FinishGoodsName__Id",PostingData[i].ProductId},
                                {"Entry Type__Id",84}
                            };

                        }
                        else
                        {
                            // For an existing order the header matches the branch above, except
                            // that BatchNo carries the supplied order number and no Entry Type__Id
                            // is set until the receipt step adds 85.
                            ProdOrdId = Prcdno;
                            h1 = new Hashtable
                            {
                                { "DocNo", Fdocn },

                                {"Date",date },
                                {"Warehouse__Id",PostingData[i].IssueWareHouseId },
                                {"Location__Id",PostingData[i].LocationId},
                                {"Work Order Number__Id",PostingData[i].WorkOrderNo},
                                {"BatchNo",Prcdno },
                                {"ProdQty",PostingData[i].Quantity },
                                {"sNarration",""},
                                {"ChallanNo",PostingData[i].ChallanNo},
                                {"ChallanDate",date2},
                                {"FinishGoodsName__Id",PostingData[i].ProductId}
                             
                            };
                        }
                        // Body collects the issue lines for this row. ht1 is assigned a new
                        // Hashtable for every line, so each entry added to Body is a separate
                        // object.
                        List<Hashtable> Body = new List<Hashtable>();
                        Hashtable ht1 = new Hashtable();
                        var itemListGroups = itemList.GroupBy(nv => nv.BomId).ToList();//grouping by bomid
                        for (int j = 0; j < itemListGroups.Count; j++)
                        {
                            // Counts the failed items in this group and starts at 0 for each
                            // group. Only a count of zero lets the group's lines be posted.
                            int SubStockAvl = 0;
                            int BomId = 0;
                            // The parent BOM of the row's variant is looked up for each group,
                            // with the same query every time, and only items whose BomId equals it
                            // are kept. Groups for other BOMs give an empty itemsLts and are
                            // skipped quietly. If no BOM is found, BomId stays 0 and nothing is
                            // issued for the row, which then lands in neither result list.
                            DataSet dsdResults4 = ClsDataAcceslayer.GetData1($"select iBomId from mMRP_BomVariantHeader where iVariantId ={PostingData[i].IntermediateProduct}", CompanyId, ref error);
                            if (dsdResults4 != null && dsdResults4.Tables[0].Rows.Count > 0)
                            {
                                BomId = Convert.ToInt32(dsdResults4.Tables[0].Rows[0]["iBomId"]);
                            }
                            List<Intermediateitem> itemsLts = itemListGroups[j].Where(nw => nw.BomId == BomId).ToList();
                            if (itemsLts.Count != 0)
                            {
                                for (int k = 0; k < itemsLts.Count; k++)
                                {
                                    // ActualQty is the quantity that is issued, stock-checked and
                                    // priced. SubProcessQty only feeds the Standard Quantity of
                                    // BOM field.
                                    decimal Quantity = itemsLts[k].ActualQty;
                                    string Description = string.Empty;
                                    int Unit__Id = 0;
                                    // Looks up the item's name and default base unit. If the
                                    // product is missing or has status 5, Description stays empty
                                    // and Unit__Id stays 0, but the line is still built.
                                    DataSet dsResults3 = ClsDataAcceslayer.GetData1($"select sName,iDefaultBaseUnit from vmCore_Product where iMasterId={itemsLts[k].ProductName} and iStatus<>5", CompanyId, ref error);
                                    if (dsResults3 != null && dsResults3.Tables[0].Rows.Count!=0)
                                    {
                                        Description = Convert.ToString(dsResults3.Tables[0].Rows[0]["sName"]);
                                        Unit__Id = Convert.ToInt32(dsResults3.Tables[0].Rows[0]["iDefaultBaseUnit"]);
                                    }
                                    // Items of product type 1 or 5 skip the stock check and are
                                    // priced at their BOM input rate; for example, ActualQty 4 at
                                    // fRate 12.5 gives Gross 50. Every other item must have enough
                                    // stock in the issuing warehouse.
                                    if (GetDsIntValue($"select Count(iProductType) [ResultValue] from mCore_Product where iStatus<>5 and iMasterId={itemsLts[k].ProductName} and iProductType in(1,5)", CompanyId) == 1)
                                    {
                                        decimal rate = GetBomRate(itemsLts[k].ProductName, BomId, CompanyId);
                                        decimal Gross = Quantity * rate;
                                        ht1 = new Hashtable
                                        {
                                            {"Item__Id",itemsLts[k].ProductName },
                                            {"Unit__Id",Unit__Id},
                                            {"Quantity",Quantity},
                                            {"Description",Description },
                                            {"Rate",rate },
                                            {"Gross",Gross },

                                        };
                                        // The BOM standard quantity is sent as a nested field
                                        // object with FieldId 1001, where Input and Value both
                                        // hold SubProcessQty.
                                        Hashtable h2 = new Hashtable() { { "Input", itemsLts[k].SubProcessQty }, { "FieldId", 1001 }, { "Value", itemsLts[k].SubProcessQty } };
                                        ht1.Add("Standard Quantity of BOM", h2);
                                        Body.Add(ht1);
                                    }
                                    else
                                    {
                                        string Query = $@"select iInvTag,iProduct,sum(fQrec)+sum(fQiss) stock  from (
                                                            select iProduct,iDate, iInvTag, 
                                                            sum(IssuesVal) fQiss, sum(RctVal) fQrec, sum(mStockValue) mVal, 0 fAltQty, 0 fQCQty from    
                                                            (    
                                                            select iDate, iProduct, iInvTag, case when c.fQuantityInBase < 0 then fQuantityInBase else 0 end IssuesVal, 
                                                            case when c.fQuantityInBase > 0 then fQuantityInBase else 0 end RctVal, case when fQuantityInBase > 0 then 
                                                            mStockValue else 0 end mStockValue   
                                                            from tCore_Header_0 a  join tCore_Data_0 b  on a.iHeaderId = b.iHeaderId  
                                                            join tCore_Indta_0 c  on b.iBodyId = c.iBodyId 
                                                            where bUpdateStocks = 1 and bSuspended = 0 and iAuthStatus < 2 and bSuspendUpdateStocks = 0  and fQuantityInBase>0
                                                            ) a group by iDate, iProduct, iInvTag
                                                            )t where iInvTag= {PostingData[i].IssueWareHouseId} and iProduct={itemsLts[k].ProductName}
                                                            group by iInvTag,iProduct";
                                        // Stock is the net of issue and receipt quantities for the
                                        // item in the issuing warehouse, read from vCore_ibals_0,
                                        // and ISNULL turns no movement into 0. If movements net to
                                        // 3, an ActualQty of 4 fails the check and 3 passes it.
                                        DataSet dsResults1 = ClsDataAcceslayer.GetData1($"select ISNULL(SUM(fQiss+fQrec),0) Stock from vCore_ibals_0 where iProduct={itemsLts[k].ProductName} and iInvTag={PostingData[i].IssueWareHouseId}", CompanyId, ref error);
                                        if (dsResults1!=null && dsResults1.Tables[0].Rows.Count>0)
                                        {
                                            decimal Stock = Convert.ToDecimal(dsResults1.Tables[0].Rows[0]["stock"]);
                                            // On a shortage, the row's production order rows are
                                            // deleted at once. The item and warehouse names are
                                            // fetched only for the message, and the row is marked
                                            // failed. The loop still checks the remaining items,
                                            // so each short item of the row is logged.
                                            if (Stock < Quantity)
                                            {

                                                string query = $@"delete tMrp_ProdOrderBody_0 where iProdOrderId={productNo}";
                                                dbObj.GetQueryExe(query, CompanyId, ref error);
                                                string query1 = $@"delete tMrp_ProdOrder_0 where iProdOrderId={productNo}";
                                                dbObj.GetQueryExe(query1, CompanyId, ref error);
                                                string Query5 = $"select sName from mCore_Product where iMasterId={itemsLts[k].ProductName} and iStatus<>5";
                                                DataSet ItemList = ClsDataAcceslayer.GetData1(Query5, CompanyId, ref error);
                                                if (ItemList != null && ItemList.Tables[0].Rows.Count > 0)
                                                {
                                                    ItemName = Convert.ToString(ItemList.Tables[0].Rows[0]["sName"]);
                                                }
                                                string ProdQyr = $"select sName from mCore_Warehouse where iMasterId={PostingData[i].IssueWareHouseId}";
                                                DataSet SourLocationList = ClsDataAcceslayer.GetData1(ProdQyr, CompanyId, ref error);
                                                if (SourLocationList != null && SourLocationList.Tables[0].Rows.Count > 0)
                                                {
                                                    Swarehous = Convert.ToString(SourLocationList.Tables[0].Rows[0]["sName"]);
                                                }
                                                Fmessages = $"Posting Failed Insuffiecient Stocks :\nRequired quantity is not available in issuing warehouse ({Swarehous}) of the Product Code-'{ItemName}' \nPlease check at the S.No. '{PostingData[i].MainRowNo}'";
                                                Log("::Posting Error ::\n" + Fmessages);
                                                Log($"Product Name is  '{ItemName}' ");
                                                Log($"Production Order Number is '{PostingData[i].ProductionOrdNo}'");
                                                Log("-------------------------------------------------------------------------------------------------------------------------------------");
                                                failuerNms.Add(PostingData[i].MainRowNo);
                                                SubStockAvl = SubStockAvl + 1;
                                            }
                                            else if (Stock >= Quantity)
                                            {
                                                string query = $@"select iInvTag,iProduct,sum(fQrec)+sum(fQiss) stock  from (
                                                            select iProduct,iDate, iInvTag, 
                                                            sum(IssuesVal) fQiss, sum(RctVal) fQrec, sum(mStockValue) mVal, 0 fAltQty, 0 fQCQty from    
                                                            (    
                                                            select iDate, iProduct, iInvTag, case when c.fQuantityInBase < 0 then fQuantityInBase else 0 end IssuesVal, 
                                                            case when c.fQuantityInBase > 0 then fQuantityInBase else 0 end RctVal, case when fQuantityInBase > 0 then 
                                                            mStockValue else 0 end mStockValue   
                                                            from tCore_Header_0 a  join tCore_Data_0 b  on a.iHeaderId = b.iHeaderId  
                                                            join tCore_Indta_0 c  on b.iBodyId = c.iBodyId 
                                                            where bUpdateStocks = 1 and bSuspended = 0 and iAuthStatus < 2 and bSuspendUpdateStocks = 0  and fQuantityInBase>0
                                                            ) a group by iDate, iProduct, iInvTag
                                                            )t where iInvTag= {PostingData[i].IssueWareHouseId} and iProduct={itemsLts[k].ProductName}
                                                            group by iInvTag,iProduct";
                                                // With enough stock, the line is priced at the
                                                // item's current average rate in the issuing
                                                // warehouse from EX_avgrate (see GetAvrgRatebyId). A
                                                // rate that cannot be read comes back as 0 and gives
                                                // Gross 0 instead of a failure.
                                                DataSet dsResults = ClsDataAcceslayer.GetData1($"select ISNULL(SUM(fQiss+fQrec),0) Stock from vCore_ibals_0 where iProduct={itemsLts[k].ProductName} and iInvTag={PostingData[i].IssueWareHouseId}", CompanyId, ref error);
                                                if (dsResults!=null && dsResults.Tables[0].Rows.Count>0)
                                                {
                                                    decimal avrate = GetAvrgRatebyId(CompanyId, itemsLts[k].ProductName, PostingData[i].IssueWareHouseId);
                                                    decimal Gross = Quantity * avrate;
                                                    ht1 = new Hashtable
                                                    {
                                                    {"Item__Id",itemsLts[k].ProductName },
                                                    {"Unit__Id",Unit__Id},
                                                    {"Quantity",Quantity},
                                                    {"Description",Description },
                                                    {"Rate",avrate },
                                                    {"Gross",Gross },

                                                    };
                                                    Hashtable h5 = new Hashtable() { { "Input", itemsLts[k].SubProcessQty }, { "FieldId", 1001 }, { "Value", itemsLts[k].SubProcessQty } };
                                                    ht1.Add("Standard Quantity of BOM", h5);
                                                    Body.Add(ht1);
                                                }
                                                else
                                                {
                                                    // Reached when the second stock query returns no
                                                    // row. The item is reported as not available in the
                                                    // issuing warehouse and the row is failed.
                                                    string Query5 = $"select sName from mCore_Product where iMasterId={itemsLts[k].ProductName} and iStatus<>5";
                                                    DataSet ItemList = ClsDataAcceslayer.GetData1(Query5, CompanyId, ref error);
                                                    if (ItemList != null && ItemList.Tables[0].Rows.Count > 0)
                                                    {
                                                        ItemName = Convert.ToString(ItemList.Tables[0].Rows[0]["sName"]);
                                                    }
                                                    string ProdQyr = $"select sName from mCore_Warehouse where iMasterId={PostingData[i].IssueWareHouseId} and iStatus<>5";
                                                    DataSet SourLocationList = ClsDataAcceslayer.GetData1(ProdQyr, CompanyId, ref error);
                                                    if (SourLocationList != null && SourLocationList.Tables[0].Rows.Count > 0)
                                                    {
                                                        Swarehous = Convert.ToString(SourLocationList.Tables[0].Rows[0]["sName"]);
                                                    }
                                                    Fmessages = $"Posting Failed :\\nProduct 'Product Code - {ItemName}' is not available in the Issuing warehouse({Swarehous}) \\mPlease check at S.No. : '{PostingData[i].MainRowNo}'";
                                                    Log("::Posting Error ::\n" + Fmessages);
                                                    Log($"Product Name is  '{ItemName}' ");
                                                    Log($"Production Order Number is '{PostingData[i].ProductionOrdNo}'");
                                                    Log("-------------------------------------------------------------------------------------------------------------------------------------");
                                                    failuerNms.Add(PostingData[i].MainRowNo);
                                                    SubStockAvl = SubStockAvl + 1;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Runs when the first stock query returns no row, and
                                            // the item counts as not available. Emessages keeps
                                            // growing across rows, so the log entry written for a
                                            // failed row can include messages from earlier rows.
                                            string ProdQyr = $"select sName from mCore_Product where iMasterId={itemsLts[k].ProductName} and iStatus<>5";
                                            DataSet SourLocationList = ClsDataAcceslayer.GetData1(ProdQyr, CompanyId, ref error);
                                            if (SourLocationList != null && SourLocationList.Tables[0].Rows.Count > 0)
                                            {
                                                ItemName = Convert.ToString(SourLocationList.Tables[0].Rows[0]["sName"]);
                                            }
                                            string ProdQy = $"select sName from mCore_Warehouse where iMasterId={PostingData[i].IssueWareHouseId} and iStatus<>5";
                                            DataSet SourLocationList1 = ClsDataAcceslayer.GetData1(ProdQy, CompanyId, ref error);
                                            if (SourLocationList1 != null && SourLocationList1.Tables[0].Rows.Count > 0)
                                            {
                                                Swarehous = Convert.ToString(SourLocationList1.Tables[0].Rows[0]["sName"]);
                                            }
                                            Emessages = Emessages + $"Issue Item -'{ItemName}' is Not Availabele in Selected Warehouse-{Swarehous} \nPlease check at S.No. : {PostingData[i].MainRowNo}";
                                            Log(":: Error :: " + Emessages);
                                            Log($"Product Name is  '{ItemName}' ");
                                            Log($"Production Order Number is '{PostingData[i].ProductionOrdNo}'");
                                            Log("-------------------------------------------------------------------------------------------------------------------------------------");
                                            failuerNms.Add(PostingData[i].MainRowNo);
                                            SubStockAvl = SubStockAvl + 1;
                                        }
                                    }
                                }
                                //failuer count=0 data posting
                                if (SubStockAvl == 0)
                                {
                                    // The voucher is posted only when no item in the group failed
                                    // and at least one line was built. The issue voucher type is
                                    // looked up by its abbreviation for each row. If it is not
                                    // found, the value from the previous row stays, or 0 for the
                                    // first row.
                                    if (Body.Count!=0)
                                    {
                                        DataSet dSResults4 = ClsDataAcceslayer.GetData1(@"select iVoucherType from cCore_Vouchers_0 where sAbbr='NDT74'", CompanyId, ref error);
                                        if (dSResults4 != null && dSResults4.Tables[0].Rows.Count != 0)
                                        {
                                            IssueVoucherType = Convert.ToInt32(dSResults4.Tables[0].Rows[0]["iVoucherType"]);
                                        }

                                        // The payload is {"data":[{"Header":h1,"Body":[lines]}]}.
                                        // h1 is serialized here, before it is edited for the
                                        // receipt, so the issue keeps the issuing warehouse and
                                        // its entry type, and the later edits only reach the
                                        // receipt JSON.
                                        var jsonString = JsonConvert.SerializeObject(new BraraVia.Models.PostingData
                                        {
                                            data = new List<Hashtable> { new Hashtable { { "Header", h1 }, { "Body", Body } } }
                                        });

                                        string SERVER_API_IP1 = WebConfigurationManager.AppSettings["Server_API_IP"];
                                        // Forwards the client's SessionId with the POST to
                                        // Server_API_IP plus /Transactions/{type}, and logs the
                                        // raw response. A null response leaves the row in neither
                                        // list and keeps the production order that was created.
                                        string Result = Focus8API.Post(SERVER_API_IP1 + "/Transactions/" + IssueVoucherType, jsonString, SessionId, ref error);
                                        dbObj.SetLog("API Data" + Result);
                                        if (Result != null)
                                        {
                                            PostResponse respObj = JsonConvert.DeserializeObject<PostResponse>(Result);
                                            // A result of -1 means the API rejected the issue. The
                                            // message is logged, the production order rows are
                                            // deleted, and the row is counted in suscessCount and
                                            // failuerNms. Any other result is treated as a posted
                                            // issue.
                                            if (respObj.result == -1)//failuer posting 
                                            {
                                                Fmessages = $"Posting Failed: {respObj.message} \n";
                                                dbObj.SetLog($"{Fmessages}");
                                                Log("S.NO.:" + PostingData[i].MainRowNo + " API Error Message :" + Fmessages);
                                                Log("S.NO.:" + PostingData[i].MainRowNo + " API Error while Posting :" + Result);
                                                string query = $@"delete tMrp_ProdOrderBody_0 where iProdOrderId={productNo}";
                                                dbObj.GetQueryExe(query, CompanyId, ref error);
                                                string query1 = $@"delete tMrp_ProdOrder_0 where iProdOrderId={productNo}";
                                                dbObj.GetQueryExe(query1, CompanyId, ref error);
                                                suscessCount = suscessCount + 1;
                                                failuerNms.Add(PostingData[i].MainRowNo);

                                            }
                                            else
                                            {
                                                // The issue's voucher number (data[0].VoucherNo) is
                                                // kept to link it to the receipt and to delete it if
                                                // the receipt fails. h1 is reused for the receipt:
                                                // the receipt warehouse, IssueDocNo and entry type
                                                // 85 replace or add entries, and the other header
                                                // fields carry over.
                                                string IssueDocNo = Convert.ToString(respObj.data[0]["VoucherNo"]);
                                                List<Hashtable> ht = new List<Hashtable>();
                                                Hashtable h6 = new Hashtable();
                                                h1["DocNo"] = Fdocn;
                                                h1["Warehouse__Id"] = PostingData[i].ReceiptWarehouseId;
                                                h1["ProdQty"] = PostingData[i].Quantity;
                                                h1["IssueDocNo"] = IssueDocNo;
                                                h1["Entry Type__Id"] = 85;
                                                string Itemname= string.Empty;
                                                int Unit = 0;
                                                int ReceiptItemName = 0;
                                                // The receipt line's item is the main output product
                                                // of the row's variant, taken with its name and
                                                // default base unit from the first row if there are
                                                // several.
                                                DataSet Ds11 = ClsDataAcceslayer.GetData1($@"select iMasterId,sName,iDefaultBaseUnit from vmCore_Product where
				                                                            iMasterId in(select iProductId from mMRP_BomHeader bh 
                                                            join mMRP_BomVariantHeader bvh on bvh.iBomId=bh.iBomId
                                                            JOIN mMRP_BOMBody vb on vb.iVariantId=bvh.iVariantId
                                                            where   bMainOutPut=1  and isnull(BVH.iStatus,0)= 1 and bvh.iVariantId={PostingData[i].IntermediateProduct})", CompanyId, ref error);
                                                if (Ds11 != null && Ds11.Tables[0].Rows.Count != 0)
                                                {
                                                    ReceiptItemName = Convert.ToInt32(Ds11.Tables[0].Rows[0]["iMasterId"]);
                                                    Itemname = Convert.ToString(Ds11.Tables[0].Rows[0]["sName"]);
                                                    Unit = Convert.ToInt32(Ds11.Tables[0].Rows[0]["iDefaultBaseUnit"]);
                                                }
                                                DataSet Ds2 = ClsDataAcceslayer.GetData1($@"select abs(fQty) fQty from mMRP_BomHeader bh 
                                                                    join mMRP_BomVariantHeader bvh on bvh.iBomId=bh.iBomId
                                                                    JOIN mMRP_BOMBody vb on vb.iVariantId=bvh.iVariantId
                                                                    where   bMainOutPut=1  and bvh.iVariantId={PostingData[i].IntermediateProduct} and vb.iProductId={ReceiptItemName}", CompanyId, ref error);
                                                if (Ds2 != null && Ds2.Tables[0].Rows.Count!=0)
                                                {
                                                    decimal AlterQtyToBase = Convert.ToDecimal(Ds2.Tables[0].Rows[0]["fQty"]);

                                                }
                                                // The receipt rate is the production order's net
                                                // gross value per produced unit
                                                // (GettingRateForReceipts), using ProdOrdId, which
                                                // is either the new or the supplied order id. Gross
                                                // is Rate times the row's Quantity; for example, 40
                                                // × 250 gives 10000.
                                                decimal Rate = GettingRateForReceipts(ProdOrdId, CompanyId);
                                                h6 = new Hashtable
                                                    {
                                                            { "Item__Id",ReceiptItemName },
                                                            { "Unit__Id",Unit},
                                                            { "Quantity",  PostingData[i].Quantity},
                                                            { "Description",  Itemname},
                                                            { "Rate",  Rate},
                                                            { "Gross",   Rate* PostingData[i].Quantity}


                                                    };
                                                ht.Add(h6);
                                                int ReceiptVoucherType = 0;
                                                // The receipt voucher type is looked up by its own
                                                // abbreviation, separately from the issue type.
                                                DataSet dSResults21 = ClsDataAcceslayer.GetData1(@"select iVoucherType from cCore_Vouchers_0 where sAbbr='NDT75'", CompanyId, ref error);
                                                if (dSResults21 != null && dSResults21.Tables[0].Rows.Count != 0)
                                                {
                                                    ReceiptVoucherType = Convert.ToInt32(dSResults21.Tables[0].Rows[0]["iVoucherType"]);
                                                }
                                                var jsonString1 = JsonConvert.SerializeObject(new BraraVia.Models.PostingData
                                                {
                                                    data = new List<Hashtable> { new Hashtable { { "Header", h1 }, { "Body", ht } } }
                                                });
                                                // The receipt is posted with the edited h1 and a
                                                // single output line. If this response is null, the
                                                // issue stays posted and the row is added to neither
                                                // list.
                                                string Result1 = Focus8API.Post(SERVER_API_IP1 + "/Transactions/" + ReceiptVoucherType, jsonString1, SessionId, ref error);
                                                dbObj.SetLog("API Data" + Result1);
                                                if (Result1 != null)
                                                {
                                                    PostResponse respObj1 = JsonConvert.DeserializeObject<PostResponse>(Result1);
                                                    // If the receipt is rejected, the production order
                                                    // rows are deleted and the posted issue is removed
                                                    // with a DELETE on /Transactions/{issue type}/{issue
                                                    // number}. The result of that DELETE is not read.
                                                    if (respObj1.result == -1)
                                                    {
                                                        Fmessages = $"Posting Failed: {respObj1.message} \n"; dbObj.SetLog($"{Fmessages}");
                                                        Log("S.NO.:" + PostingData[i].MainRowNo + " API Error Message :" + Fmessages);
                                                        Log("S.NO.:" + PostingData[i].MainRowNo + " API Error while Posting :" + Result);
                                                        string query = $@"delete tMrp_ProdOrderBody_0 where iProdOrderId={productNo}";
                                                        dbObj.GetQueryExe(query, CompanyId, ref error);
                                                        string query1 = $@"delete tMrp_ProdOrder_0 where iProdOrderId={productNo}";
                                                        dbObj.GetQueryExe(query1, CompanyId, ref error);
                                                        suscessCount = suscessCount + 1;
                                                        failuerNms.Add(PostingData[i].MainRowNo);
                                                         Focus8API.Delete(SERVER_API_IP1 + "/Transactions/" + IssueVoucherType + "/" + IssueDocNo, "", SessionId, ref error);
                                                    }
                                                    else
                                                    {

                                                        // On success the row is recorded as passed. The
                                                        // receipt number is written into ReceiptDocNo of the
                                                        // issue's header-data row, which is found by voucher
                                                        // type 6657 and the issue number, with quotes
                                                        // doubled in both values.
                                                        passingNms.Add(PostingData[i].MainRowNo);
                                                        string ReceiptDocNo = Convert.ToString(respObj1.data[0]["VoucherNo"]);
                                                        string query = $@"update h1 set h1.ReceiptDocNo='{ReceiptDocNo.Replace("'", "''")}'
                                                                            from tCore_Header_0 h
                                                                            inner join  tCore_HeaderData6657_0 h1 on h1.iHeaderId=h.iHeaderId
                                                                            where iVoucherType=6657 and sVoucherNo='{IssueDocNo.Replace("'", "''")}'";
                                                        dbObj.GetExecute(query, CompanyId, ref error);
                                                        dbObj.SetLog("document numbers updated");
                                                        Fmessages = "Posted Succesfully Completed";
                                                        // The running number advances only after a receipt
                                                        // succeeds. With resultSr 12, the first successful
                                                        // row used "24-25/13"; resultSr then becomes 13 and
                                                        // the next row gets "24-25/14". A failed row leaves
                                                        // the number for the next row.
                                                        resultSr = resultSr + 1;
                                                        Fdocn = yearfirst + (resultSr + 1).ToString();

                                                    }
                                                }

                                            }//issue and receipt doc no updation
                                        }//issue result
                                    }
                                }//substock avl
                                else
                                {
                                    // Any failed item fails the whole row. The production order
                                    // rows are deleted, failCount grows, and the accumulated
                                    // Emessages are logged, while the client is told to check the
                                    // log.
                                    failCount = failCount + 1;
                                    string query = $@"delete tMrp_ProdOrderBody_0 where iProdOrderId={productNo}";
                                    dbObj.GetQueryExe(query, CompanyId, ref error);
                                    string query1 = $@"delete tMrp_ProdOrder_0 where iProdOrderId={productNo}";
                                    dbObj.GetQueryExe(query1, CompanyId, ref error);
                                    Fmessages = @"Please check the log !" ;
                                    Log("Error While Posting::\n" + Emessages);
                                }



                            }//itemsLts.Count != 0
                        }


                    }//loop


                }
                // A row can be added once per failing item or step, so duplicates are removed.
                // Distinct keeps the order in which rows were first added.
                passingNms = passingNms.Distinct().ToList();
                failuerNms = failuerNms.Distinct().ToList();
                // With both counters at zero the reply is success=true, even if some rows were
                // never posted, for example after a null API response. Otherwise the reply has
                // success=1 and ScCount=failCount, and API rejections show only in Errornms.
                // Message holds only the last message assigned.
                if (suscessCount == 0 && failCount == 0)
                {

                    return Json(new { success = true, Message = Fmessages, ScCount = suscessCount, logFilePath = Logpath, SuccNos = passingNms, Errornms = failuerNms });

                }
                else
                {
                    return Json(new { success = 1, successmsg = false, Message = Fmessages, ScCount = failCount, logFilePath = Logpath, SuccNos = passingNms, Errornms = failuerNms });
                }

            }
            catch (Exception e)
            {
                // Any exception returns success=2 with its message. Rows posted before it stay
                // posted, and no cleanup runs for the row that was in progress.
                return Json(new { success = 2, successmsg = false, Message = e.Message });
            }
        }

        /// <summary>
        /// For a product chosen under a work order, returns its BOM's variants and the outputs of
        /// its replenishment variant. When an open production order already exists for this item
        /// and work order, it also returns that order's number, ordered quantity and quantity still
        /// to receive.
        /// </summary>
        [HttpPost]
        public ActionResult onChangeProductsCheckQty(int WorkOrder, int CompanyId, int Productid)
        {
            try
            {
                string ProductionOrderNo = string.Empty;
                int ProductionOrderId = 0;
                decimal ExistingQnty = 0;
                decimal RequestedQnty = 0;
                int IntermediateProduct = 0;
                int BomId = 0;
                // The product's replenishment iBOM holds a variant id. Its parent iBomId is read
                // here, and the variant id itself by the next query. Without a replenishment row,
                // both stay 0 and the lists come back empty.
                DataSet dsResults4 = ClsDataAcceslayer.GetData1($"select iBomId from mMRP_BomVariantHeader where iVariantId in(select iBOM as VariantdId from muCore_Product_Replenishment where iMasterId={Productid})", CompanyId, ref error);
                if (dsResults4 != null && dsResults4.Tables[0].Rows.Count > 0)
                {
                    BomId = Convert.ToInt32(dsResults4.Tables[0].Rows[0]["iBomId"]);
                }
                int vaiirntId = 0;
                DataSet dsResults5 = ClsDataAcceslayer.GetData1($"select iBOM as VariantdId from muCore_Product_Replenishment where iMasterId={Productid}", CompanyId, ref error);
                if (dsResults5 != null && dsResults5.Tables[0].Rows.Count > 0)
                {
                    vaiirntId = Convert.ToInt32(dsResults5.Tables[0].Rows[0]["VariantdId"]);
                }
                List<BomVars> BomVariants = new List<BomVars>();
                List<BomOp> BomOutputs = new List<BomOp>();
                // Lists all variants of that BOM, highest variant id first, labelled "BOM name-- (
                // variant name )".
                DataSet BomIds1 = ClsDataAcceslayer.GetData1($@"select BVH.iVariantId , concat(concat(bh.sName, '-- ( '), bvh.sName,' )') as BomNamewithVariants
                                    From mMRP_BomVariantHeader BVH  
                                    inner Join mMRP_BomHeader BH On BH.iBomId = BVH.iBomId where bvh.iBomId={BomId} order by BVH.iVariantId desc", CompanyId, ref error);
                if (BomIds1 != null && BomIds1.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < BomIds1.Tables[0].Rows.Count; i++)
                    {
                        BomVars Variant = new BomVars();
                        Variant.BomVarId = Convert.ToInt32(BomIds1.Tables[0].Rows[i]["iVariantId"]);
                        Variant.BomdVarName = Convert.ToString(BomIds1.Tables[0].Rows[i]["BomNamewithVariants"]);
                        BomVariants.Add(Variant);
                    }
                }
                DataSet BomIds = ClsDataAcceslayer.GetData1($@"select bvh.iVariantId,mp.sName from mMRP_BomHeader bh 
                                    join mMRP_BomVariantHeader bvh on bvh.iBomId=bh.iBomId
                                    JOIN mMRP_BOMBody vb on vb.iVariantId=bvh.iVariantId
                                    join mCore_Product mp on mp.iMasterId=iProductId
                                    where   bMainOutPut=1   and bvh.iVariantId={vaiirntId} and mp.iStatus<>5", CompanyId, ref error);
                if (BomIds != null && BomIds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < BomIds.Tables[0].Rows.Count; i++)
                    {
                        BomOp Output = new BomOp();
                        Output.BomOpid = Convert.ToInt32(BomIds.Tables[0].Rows[i]["iVariantId"]);
                        Output.BomopName = Convert.ToString(BomIds.Tables[0].Rows[i]["sName"]);
                        BomOutputs.Add(Output);
                    }
                }
                // Matches by item and by work order stored under tag filter 3008, the same fields
                // PostingProductionOrder writes, and leaves out orders with status 4 or 6. TOP 1
                // has no ORDER BY, so when several orders match, the database decides which one is
                // returned.
                DataSet dsResults3 = ClsDataAcceslayer.GetData1($@"select Top 1 sProdOrderNo,prob.iProdOrderId,abs(prob.fQuantity) as Quantity,iVaraintId from tMrp_ProdOrder_0 pro 
                                        join tMrp_ProdOrderBody_0 prob on pro.iProdOrderId=prob.iProdOrderId
                                        where prob.iItem={Productid} and pro.iTagFilterValue={WorkOrder} and iTagFilterId=3008
                                        and iOrderStatus <>6 and iOrderStatus <>4", CompanyId, ref error);
                if (dsResults3 != null && dsResults3.Tables[0].Rows.Count > 0)
                {
                    ProductionOrderNo = Convert.ToString(dsResults3.Tables[0].Rows[0]["sProdOrderNo"]);
                    ProductionOrderId = Convert.ToInt32(dsResults3.Tables[0].Rows[0]["iProdOrderId"]);
                    ExistingQnty = Convert.ToDecimal(dsResults3.Tables[0].Rows[0]["Quantity"]);
                    IntermediateProduct = Convert.ToInt32(dsResults3.Tables[0].Rows[0]["iVaraintId"]);


                    // Sums fProdSize of type 1057 vouchers for this product, work order tag and
                    // production order. ISNULL gives 0 when there are none.
                    DataSet dsResults2 = ClsDataAcceslayer.GetData1($@"select ISNULL(sum(fProdSize),0) [AvlQuantity] from tCore_Header_0 h 
                                        join tCore_Data_0 d on h.iHeaderId = d.iHeaderId
                                        join tCore_HeaderData1057_0 hd on d.iHeaderId=hd.iHeaderId
                                        join tCore_Indta_0 ind on d.iBodyId=ind.iBodyId
                                        join tCore_Data_Tags_0 t on ind.iBodyId=t.iBodyId
                                        join tCore_Header_2_0 H2 ON H2.iHeaderId=h.iHeaderId
                                        join tMrp_ProdOrder_0 prod on prod.iProdOrderId=h2.iProdOrderId
                                        where iVoucherType=1057 and iProduct in({Productid}) and iTag3008={WorkOrder} and H2.iProdOrderId={ProductionOrderId}", CompanyId, ref error);
                    if (dsResults2 != null && dsResults2.Tables[0].Rows.Count > 0)
                    {
                        decimal AvlQuantity = Convert.ToDecimal(dsResults2.Tables[0].Rows[0]["AvlQuantity"]);
                        // ReqQnty is what is still to be received: ordered 100 and already
                        // received 30 gives 70. If more was received than ordered, the negative
                        // value is passed on as it is.
                        RequestedQnty = ExistingQnty - AvlQuantity;
                    }
                    // checkData 1 tells the client that an open order exists and carries its
                    // figures. checkData 2 returns only the BOM lists.
                    return Json(new
                    {
                        result = true,
                        checkData = 1,
                        ProdNo = ProductionOrderNo,
                        ExistQnty = ExistingQnty,
                        ReqQnty = RequestedQnty,
                        Bom = BomVariants,
                        BomId = BomId,
                        BomdOp = BomOutputs
                    });
                }
                else
                {
                    return Json(new
                    {
                        result = true,
                        checkData = 2,
                        Bom = BomVariants,
                        BomId = BomId,
                        BomdOp = BomOutputs
                    });
                }
            }
            catch (Exception ex)
            {
                // Errors come back under success and Message, not under result.
                return Json(new { success = false, Message = ex.Message });
            }
        }
        /// <summary>
        /// Returns the main output products of a variant (BomId is matched against iVariantId),
        /// each tagged with that variant id. Errors give {result=false} with no message.
        /// </summary>
        [HttpPost]
        public ActionResult onChangeBomList(int BomId, int CompanyId)
        {
            try
            {
                List<BomOp> BomOutputs = new List<BomOp>();
                DataSet BomIds = ClsDataAcceslayer.GetData1($@"select bvh.iVariantId,mp.sName from mMRP_BomHeader bh 
                                    join mMRP_BomVariantHeader bvh on bvh.iBomId=bh.iBomId
                                    JOIN mMRP_BOMBody vb on vb.iVariantId=bvh.iVariantId
                                    join mCore_Product mp on mp.iMasterId=iProductId
                                    where   bMainOutPut=1   and bvh.iVariantId={BomId} and mp.iStatus<>5", CompanyId, ref error);
                if (BomIds != null && BomIds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < BomIds.Tables[0].Rows.Count; i++)
                    {
                        BomOp Output = new BomOp();
                        Output.BomOpid = Convert.ToInt32(BomIds.Tables[0].Rows[i]["iVariantId"]);
                        Output.BomopName = Convert.ToString(BomIds.Tables[0].Rows[i]["sName"]);
                        BomOutputs.Add(Output);
                    }
                }
                return Json(new { result = true, Bom = BomOutputs });
            }
            catch (Exception ex)
            {
                return Json(new { result = false });

            }
        }
        /// <summary>
        /// Runs a query that must return a column named ResultValue and converts the first row's
        /// value to int. No rows, a null DataSet, DBNull or any exception all give 0, so a caller
        /// cannot tell a real zero from a failure. Each call logs the query text and the current
        /// error field.
        /// </summary>
        public int GetDsIntValue(string Query, int CompanyId)
        {
            int result = 0;
            try
            {
                DataSet fvdsResult = ClsDataAcceslayer.GetData1(Query, CompanyId, ref error);
                Log($"Query : {Query} , Error: {error}");
                if (fvdsResult != null && fvdsResult.Tables[0].Rows.Count > 0)
                {
                    result = Convert.ToInt32(fvdsResult.Tables[0].Rows[0]["ResultValue"]);
                }
            }
            catch (Exception ex)
            {
                Log($"GetDsIntValue Method Exception {ex.Message}");
            }
            return result;
        }
        /// <summary>
        /// String counterpart of GetDsIntValue, with the same ResultValue column and logging. It
        /// returns an empty string when there are no rows or an exception occurs, and
        /// Convert.ToString also maps DBNull to an empty string.
        /// </summary>
        public string GetDsStringValue(string Query, int CompanyId)
        {
            string result = "";
            try
            {
                DataSet fvdsResult = ClsDataAcceslayer.GetData1(Query, CompanyId, ref error);
                Log($"Query : {Query} , Error: {error}");
                if (fvdsResult != null && fvdsResult.Tables[0].Rows.Count > 0)
                {
                    result = Convert.ToString(fvdsResult.Tables[0].Rows[0]["ResultValue"]);
                }
            }
            catch (Exception ex)
            {
                Log($"GetDsStringValue() Method Exception {ex.Message}");
            }
            return result;
        }
        /// <summary>
        /// Asks EX_avgrate for the product's average rate in one warehouse as of today's integer
        /// date, with rateonly 0 and returnwhat 0, meaning value divided by quantity. The function
        /// must already exist, which CreateDbo ensures. Any error, including a NULL result that
        /// Convert.ToDecimal cannot convert, is swallowed and gives 0.
        /// </summary>
        public decimal GetAvrgRatebyId(int CompanyId, int iProductId, int WarehouseId)
        {
            decimal rate = 0; try
            {
                DataSet Ds = ClsDataAcceslayer.GetData1($"select dbo.[EX_avgrate]({iProductId},dbo.DateToInt(GETDATE()),{WarehouseId},0,0) as AvrgRate", CompanyId, ref error);
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    rate = Convert.ToDecimal(Ds.Tables[0].Rows[0]["AvrgRate"]);
                }

            }
            catch (Exception ex)
            {
            }
            return rate;
        }
        /// <summary>
        /// Returns fRate of the product's input line (bInput=1) in any variant of the given BOM,
        /// taking the first row returned. ISNULL turns a NULL rate into 0. When no line matches or
        /// the query fails, the result is 0, and a failure is logged with its stack trace.
        /// </summary>
        public decimal GetBomRate(int ProductId, int BomId, int CompanyId)
        {
            decimal BomRate = 0;
            try
            {
                DataSet dsResult = ClsDataAcceslayer.GetData1($@"select ISNULL(fRate,0) fRate,* from mMRP_BomHeader bh 
                        join mMRP_BomVariantHeader bvh on bvh.iBomId=bh.iBomId
                        JOIN mMRP_BOMBody vb on vb.iVariantId=bvh.iVariantId
                        where iProductId={ProductId} and bInput=1 and bh.iBomId={BomId}", CompanyId, ref error);
                if (dsResult != null)
                {
                    if (dsResult.Tables[0].Rows.Count > 0)
                    {
                        BomRate = Convert.ToDecimal(dsResult.Tables[0].Rows[0]["fRate"]);
                    }
                }
                return BomRate;
            }
            catch (Exception ex)
            {
                Log($"Exception {ex.Message}");
                Log($"Exception {ex.StackTrace}");
                BomRate = 0;
                return BomRate;
            }
        }

        /// <summary>
        /// Creates the EX_vCore_ibals_0 view and the EX_avgrate function in the company database
        /// when sysobjects has no object with that name. The view is created first because the
        /// function reads it. An object that already exists is left as it is, so editing either
        /// text here only affects databases where that object does not exist yet.
        /// </summary>
        public void CreateDbo(int CompanyId)
        {
            var viewCheck = ClsDataAcceslayer.GetData1($@"select name from sysobjects where name='EX_vCore_ibals_0'", CompanyId, ref error);
            if (viewCheck.Tables[0].Rows.Count == 0)
            {
                // Produces one row per date, transaction, product and warehouse tag. Negative base
                // quantities are summed as fQiss, positive ones as fQrec, and stock value is
                // counted on receipts only. Only stock-updating, unsuspended vouchers with
                // iAuthStatus below 2 are included.
                string DboQuery1 = @"create view EX_vCore_ibals_0 as    
                                    select iProduct, iDate, itransactionid, iInvTag, sum(IssuesVal) fQiss, sum(RctVal) fQrec, sum(mStockValue) mVal, 0 fAltQty, 0 fQCQty from      
                                    ( select iDate, iTransactionId, iProduct, iInvTag, case when c.fQuantityInBase < 0 then fQuantityInBase else 0 end IssuesVal,   
                                    case when c.fQuantityInBase > 0 then fQuantityInBase else 0 end RctVal, case when fQuantityInBase > 0 then mStockValue else 0 end mStockValue     
                                    from tCore_Header_0 a join tCore_Data_0 b  on a.iHeaderId = b.iHeaderId    
                                    join tCore_Indta_0 c  on b.iBodyId = c.iBodyId where bUpdateStocks = 1 and bSuspended = 0 and iAuthStatus < 2 and bSuspendUpdateStocks = 0    
                                    ) a group by iDate, iTransactionId, iProduct, iInvTag  
                                    ";
                dbObj.GetExecute(DboQuery1, CompanyId, ref error);
            }
            var fucntionCheck = ClsDataAcceslayer.GetData1($@"select name from sysobjects where name='EX_avgrate'", CompanyId, ref error);
            if (fucntionCheck.Tables[0].Rows.Count == 0)
            {
                // Parameters are @hd product, @dt date integer, @tag warehouse (0 for all),
                // @rateonly and @returnwhat. @dt is first moved back to the latest date with
                // movement on or before it, or to 0 if there is none. For valuation method 7,
                // value and quantity are totalled over all warehouses. Other methods walk the view
                // in date and transaction order, carrying a running quantity, value and rate.
                // @returnwhat 0 returns value divided by quantity (0 when quantity is 0), 1
                // returns the quantity, and anything else returns the value.
                string DboQuery2 = @"create function [dbo].[EX_avgrate]( @hd integer,@dt integer,@tag integer,@rateonly integer,@returnwhat integer )  returns float(53)   
                                    as  begin    
                                    declare @iss float(53),@rate float(53)  
                                    declare @qty float(53),@tmval float(53) 
                                    declare @valtype int
                                    declare @dt1 int
                                    set @iss=0.0  
                                    set @rate=0.0  
                                    set @tmval=0.0    
                                    set @qty=0.0

                                    select @valtype = iValuationMethod from mCore_Product where iMasterId = @hd and iStatus <> 5

                                    select @dt1 = max(iDate) from 
                                    (select idate from EX_vCore_ibals_0 where iDate <= @dt and iProduct = @hd
                                    group by iproduct, iDate
                                    --having sum(fQrec+fQiss)>0
                                    )a

                                    set @dt	= isnull(@dt1,0)

                                    if @valtype = 7 
                                    begin

                                    select @tmval = a.Value from 
                                    (select iProduct, sum(Qty) Qty, sum(Value) Value from
                                    (
                                        select iProduct, sum(c.fQuantityInBase) Qty, sum(case when iVoucherType In(1022, 1023) then mStockValue 
	                                    else sign(c.fQuantityInBase)*mStockValue end) Value, iInvTag
                                        from tCore_Header_0 a join tCore_Data_0 b on a.iHeaderId = b.iHeaderId
                                        JOIN tCore_Indta_0 c on b.iBodyId = c.iBodyId
                            
                                        JOIN mCore_Product p on p.iMasterId = c.iProduct
                                        WHERE bSuspended = 0 AND bUpdateStocks = 1 AND bSuspendUpdateStocks = 0 
                                        AND (iDate <= @dt OR iVoucherClass = 512) 
                                        AND b.iAuthStatus < 2  AND iValuationMethod = 7 AND iStatus <> 5 AND iProductType <> 1 AND iProduct IN(@hd)
                                        GROUP by iProduct, iInvTag --having sum(c.fQuantityInBase) <> 0
                                    )D group by iProduct)a

                                    select @qty = a.Qty from 
                                    (select iProduct, sum(Qty) Qty, sum(Value) Value from
                                    (
                                        select iProduct, sum(c.fQuantityInBase) Qty, sum(case when iVoucherType In(1022, 1023) then mStockValue 
	                                    else sign(c.fQuantityInBase)*mStockValue end) Value, iInvTag
                                        from tCore_Header_0 a join tCore_Data_0 b on a.iHeaderId = b.iHeaderId
                                        JOIN tCore_Indta_0 c on b.iBodyId = c.iBodyId
                            
                                        JOIN mCore_Product p on p.iMasterId = c.iProduct
                                        WHERE bSuspended = 0 AND bUpdateStocks = 1 AND bSuspendUpdateStocks = 0 
                                        AND (iDate <= @dt OR iVoucherClass = 512) 
                                        AND b.iAuthStatus < 2  AND iValuationMethod = 7 AND iStatus <> 5 AND iProductType <> 1 AND iProduct IN(@hd)
                                        GROUP by iProduct, iInvTag --having sum(c.fQuantityInBase) <> 0
                                    )D group by iProduct)a

                                    end
   
                                    if @valtype <> 7 
                                    begin

                                    select @tmval=@tmval+mval,    
                                    @iss=case when @qty<0 then fqiss+@qty else fqiss end,    
                                    @qty=case when @qty<0 then fqrec else @qty+fqrec end,    
                                    @rate=case when @qty>0 and @tmval >0 then @tmval/@qty else case when @qty>0 and @tmval =0 then 0.0 else @rate end end ,    
                                    @tmval= @tmval+@rate*( case when @rateonly=0 or idate<@dt then (case when @qty>=-@iss then @iss else case  when @qty>0 
                                    then -@qty else 0.0 end end)else 0.0 end ), 
                                    @qty=@qty+(case when @rateonly=0 or idate<@dt then @iss else 0.0 end),    
                                    @tmval=case when @rateonly>0 and (@tmval<=0.0 or @qty<=0.0) then @rate else @tmval end,   
                                    @qty=case when @rateonly>0 and (@tmval<=0.0 or @qty<=0.0) then 1 else @qty end   
                                    from EX_vCore_ibals_0    
                                    where iproduct=@hd and idate<=@dt and (@tag=0 or iinvtag=@tag )   
                                    and (fqiss<>0 or fqrec<>0)   
                                    order by idate, iTransactionId  
                                    end

                                    if @rateonly=1 and (@tmval <=0.0 or @qty<0.0)     
                                    begin           
                                    set @tmval=@rate       
                                    set @qty=1;    
                                    end    
  
                                    set @tmval= case when @returnwhat=0 then case when @qty=0.0 then 0.0 else @tmval/@qty end                              
                                    when @returnwhat=1 then @qty                             
                                    else @tmval   
                                    end   
                                    return @tmval   
                                    end";

                dbObj.GetExecute(DboQuery2, CompanyId, ref error);
            }

        }
        /// <summary>
        /// Computes a production order's receipt rate as net gross value divided by net produced
        /// size, over the vouchers linked to the order through tCore_Header_2_0. Types whose value
        /// masked with 0xff00 is 6656, 6912 or 2816 add to both sums. Type 1056, and the masked
        /// families 1024, 1536 and 2816 other than 1056, subtract from them. Masking keeps the high
        /// byte, so 6657 &amp; 0xff00 gives 6656 and 1057 &amp; 0xff00 gives 1024.
        /// </summary>
        public decimal GettingRateForReceipts(int ProdOrdNo, int CompanyId)
        {
            decimal RecptRate = 0;
            try
            {
                // Gross 5000 over size 100 with nothing subtracted gives a rate of 50. A net size
                // of 0, including when no vouchers are linked, makes the division fail, and the
                // empty catch then returns 0. The readuncommitted hint lets the query read rows
                // that other transactions have not yet committed.
                DataSet ds = ClsDataAcceslayer.GetData1($@"select mGross/fProdSize [RecptRate] from(
                                    select isnull(sum(fProdSize),0) fProdSize, isnull(sum(mGross),0) mGross from
                                    (
                                    select sum(fProdSize) fProdSize,isnull( sum(mGross),0)mGross from tCore_Header_2_0 a with (readuncommitted)
                                    join tCore_Header_0 b on a.iHeaderId = b.iHeaderId
                                    Join (Select isnull( sum(mGross),0) mGross, iHeaderId From tCore_Data_0 c
                                    join tCore_Indta_0 d  on c.iBodyId = d.iBodyId
                                    Where iAuthStatus < 2 and bSuspendUpdateStocks = 0
                                    Group by iHeaderId) as c on c.iHeaderId = b.iHeaderId
                                    where (iVoucherType & 0xff00) in  (6656,6912,2816)
                                    and a.iProdOrderId = {ProdOrdNo} and bSuspended = 0 And bUpdateStocks = 1
                                    group by iProdOrderId,iProcessId
                                    union all
                                    select -(sum(fProdSize)) fProdSize,-(isnull( sum(mGross),0)) mGross from tCore_Header_2_0 a with (readuncommitted)
                                    join tCore_Header_0 b on a.iHeaderId = b.iHeaderId
                                    Join (Select isnull( sum(mGross),0) mGross, iHeaderId From tCore_Data_0 c
                                    join tCore_Indta_0 d  on c.iBodyId = d.iBodyId
                                    Where iAuthStatus < 2 and bSuspendUpdateStocks = 0
                                    Group by iHeaderId) as c on c.iHeaderId = b.iHeaderId
                                    where (iVoucherType ) in   (1056) 
                                    and a.iProdOrderId = {ProdOrdNo} and bSuspended = 0 And bUpdateStocks = 1
                                    group by iProdOrderId,iProcessId
                                    union all
                                    select -sum(fProdSize) fProdSize,-isnull( sum(mGross),0)mGross from tCore_Header_2_0 a with (readuncommitted)
                                    join tCore_Header_0 b on a.iHeaderId = b.iHeaderId
                                    Join (Select isnull( sum(mGross),0) mGross, iHeaderId From tCore_Data_0 c
                                    join tCore_Indta_0 d  on c.iBodyId = d.iBodyId
                                    Where iAuthStatus < 2 and bSuspendUpdateStocks = 0
                                    Group by iHeaderId) as c on c.iHeaderId = b.iHeaderId
                                    where (iVoucherType & 0xff00) in   (1024,1536,2816) 
                                    And iVoucherType Not in (1056) 
                                    and a.iProdOrderId = {ProdOrdNo} and bSuspended = 0 And bUpdateStocks = 1 
                                    group by iProdOrderId,iProcessId
                                    )data
                                    )z", CompanyId, ref error);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    RecptRate = Convert.ToDecimal(ds.Tables[0].Rows[0]["RecptRate"]);
                }


            }
            catch (Exception ex1)
            {

            }
            return RecptRate;
        }

        /// <summary>
        /// Appends a timestamped line followed by a blank line to &lt;temp
        /// folder&gt;&lt;LOG_FILE_NAME&gt;.txt. OpenOrCreate plus seeking to the end makes every
        /// call append rather than overwrite. Disposing the StreamWriter also closes the underlying
        /// FileStream. The method is static, so it is also called from the helper methods without
        /// an instance.
        /// </summary>
        public static void Log(string content)
        {

            string Logpath = WebConfigurationManager.AppSettings["LOG_FILE_NAME"];
            var fileStream = new FileStream(System.IO.Path.GetTempPath() + Logpath + ".txt", FileMode.OpenOrCreate, FileAccess.Write);
            using (var _streamWriter = new StreamWriter(fileStream))
            {
                _streamWriter.BaseStream.Seek(0, SeekOrigin.End);
                _streamWriter.WriteLine(DateTime.Now.ToShortDateString() + "-" + DateTime.Now.ToShortTimeString() + " - " + content);
                _streamWriter.WriteLine();
            }
        }

        /// <summary>
        /// Returns the same temp-folder log file as a download. The file parameter only sets the
        /// download name (file plus .txt), not which file is read. If the log file does not exist
        /// yet, ReadAllBytes throws.
        /// </summary>
        public ActionResult DownloadLog(string file)
        {
            string Logpath = WebConfigurationManager.AppSettings["LOG_FILE_NAME"];
            var storedBytes = System.IO.File.ReadAllBytes(System.IO.Path.GetTempPath() + Logpath + ".txt");

            return File(storedBytes, "application/text", file + ".txt");
        }

    }
}

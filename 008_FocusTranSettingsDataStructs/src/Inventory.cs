using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    #region Enums

    /// <summary> 
    /// Enumerated type defining Transaction Settings.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum Inventory
    {
        /// <summary> The Transaction Setting maps to the "Decimals in quantity" transaction setting key. </summary>
        [EnumMember, Description("Decimals in Quantity")]
        DecimalQuantity = 0,
        /// <summary> The Transaction Setting maps to the "Check negative stock" transaction setting key. </summary>
        [EnumMember, Description("Check negative stock")]
        CheckNegativeStock = 1,
        /// <summary> The Transaction Setting maps to the "Check negative stock group" transaction setting key. </summary>
        [EnumMember, Description("Check negative stock group")]
        CheckNegativeStockGroup = 2,
        /// <summary> The Transaction Setting maps to the "Reorder Level" transaction setting key. </summary>
        [EnumMember, Description("Reorder Level")]
        ReorderLevel = 3,
        /// <summary> The Transaction Setting maps to the "Reorder level by group" transaction setting key. </summary>
        [EnumMember, Description("Reorder Level by Inventory Tag group")]
        ReorderLevelGroup = 4,
        /// <summary> The Transaction Setting maps to the "Include Pending Purchase Orders to check negative stock" transaction setting key. </summary>
        [EnumMember, Description("Include Pending Purchase Orders with negative checking of Stock")]
        IncludePendingPOToCheckNegativeStock = 5,
        /// <summary> The Transaction Setting maps to the "Include pending sales order Quantity in negative stock check" transaction setting key. </summary>
        [EnumMember, Description("Include Pending sales orders Quantity in Negative stock check")]
        IncludePendingSOQuantityInnegativeStockCheck = 6,
        /// <summary> The Transaction Setting maps to the "Include reserved stock in stock check" transaction setting key. </summary>
        [EnumMember, Description("Include reserved stock in stock check")]
        IncludeReserveStockInStockCheck = 7,
        /// <summary> The Transaction Setting maps to the "Include reserved stock in stock ledger" transaction setting key. </summary>
        [EnumMember, Description("Include reserved stock in stock Ledger")]
        IncludeReserveStockInStockLedger = 8,
        /// <summary> The Transaction Setting maps to the "Input units in transactions" transaction setting key. </summary>
        [EnumMember, Description("Input units in transactions")]
        InputUnitInTransactions = 9,
        /// <summary> The Transaction Setting maps to the "Maintain inventory in alternate unit" transaction setting key. </summary>
        [EnumMember, Description("Maintain inventory in alternate unit")]
        MaintainInventoryInAlternateUnit = 10,
        /// <summary> The Transaction Setting maps to the "Restrict item selection depending on type" transaction setting key. </summary>
        [EnumMember, Description("Restrict Item selection depending on type")]
        RestrictProductSelectionDependingOnType = 11,
        /// <summary> The Transaction Setting maps to the "Show only mapped item" transaction setting key. </summary>
        [EnumMember, Description("Show only mapped item")]
        ShowOnlyMappedProduct = 12,
        /// <summary> The Transaction Setting maps to the "Update MRN Stock value through purchase" transaction setting key. </summary>
        [EnumMember, Description("Update MRN stock value through purchase")]
        UpdateMRNValueStockThroughPurchase = 13,
        /// <summary> The Transaction Setting maps to the "Integrate inventory with accounts" transaction setting key. </summary>
        [EnumMember, Description("Integrate Inventory With Accounts")]
        IntegrateInventoryWithAccounts = 21,
        /// <summary> The Transaction Setting maps to the "Maintain valuation by warehouse" transaction setting key. </summary>
        [EnumMember, Description("Maintain valuation by Inventory Tag")]
        MaintainValuationbyWarehouse = 22,
        /// <summary> The Transaction Setting maps to the "Display Item alias" transaction setting key. </summary>
        [EnumMember, Description("Display Item alias")]
        DisplayProductAlias = 24,
        /// <summary> The Transaction Setting maps to the "Reorder Level based on warehouse" transaction setting key. </summary>
        [EnumMember, Description("Reorder Level by Warehouse")]
        ReorderLevelsByWarehouse = 25,
        /// <summary> The Transaction Setting maps to the "Donot use real time rate" transaction setting key. </summary>
        [EnumMember, Description("Do not use real time rate")]
        DonotUseRealTimeRate = 26,
        /// <summary> The Transaction Setting maps to the "Check stock in Orders" transaction setting key. </summary>
        [EnumMember, Description("Check stock in orders")]
        CheckStockInOrders = 27,
        /// <summary> The Transaction Setting maps to the "Reservation" transaction setting key. </summary>
        [EnumMember, Description("Reservation")]
        Reservation = 28,
        /// <summary> The Transaction Setting maps to the "Reservation By Batch" transaction setting key. </summary>
        [EnumMember, Description("Reserve by batch")]
        ReservationByBatch = 29,
        /// <summary> The Transaction Setting maps to the "Reservation By Bin" transaction setting key. </summary>
        [EnumMember, Description("Reserve by bin")]
        ReservationByBin = 30,
        /// <summary> The Transaction Setting maps to the "Reservation By RMA" transaction setting key. </summary>
        [EnumMember, Description("Reserve by RMA")]
        ReservationByRMA = 31,
        /// <summary> The Transaction Setting maps to the "Maintain quantity and value by" transaction setting key. </summary>
        [EnumMember, Description("Maintain quantity and value by")]
        MaintainQuantityAndValueby = 32,
        /// <summary> The Transaction Setting maps to the "Inventory allocation by" transaction setting key. </summary>
        [EnumMember, Description("Inventory allocation by")]
        InventoryAllocationby = 33,
        /// <summary>
        /// Values from 34 upward continue after 33 and are fixed numbers, as everywhere in this
        /// enum. Stored settings and data contracts carry the number, so renumbering a member would
        /// make existing records point at a different setting.
        /// </summary>
        [EnumMember, Description("Use old method")]
        UseOldMethod = 34,
        /// <summary>
        /// The Description text is what is shown to users. Changing it alters the display only, not
        /// the stored key, which is the number 35.
        /// </summary>
        [EnumMember, Description("Consider base unit in stock transfer and shortage/excess in stock")]
        ConsiderBaseUnitinStockTransferandShortage = 35,
        /// <summary>
        /// A new member takes the next free number. Reusing a gap such as 14–20 or 23 would collide
        /// with any data still holding those numbers.
        /// </summary>
        [EnumMember, Description("Do not allow partial reservations")]
        DonotAllowPartialReservations = 36,
        /// <summary>
        /// Member 37, "Reservation is mandatory"; it is fixed at 37 so stored values keep mapping
        /// to it.
        /// </summary>
        [EnumMember, Description("Reservation is mandatory")]
        ReservationIsMandatory = 37,
        /// <summary>
        /// This is currently the highest value. The trailing comma lets a new member be appended
        /// below without editing this line.
        /// </summary>
        [EnumMember, Description("Consolidate quantity when barcode is used")]
        Consolidatequantitywhenbarcodeisused = 38,
    }

    #endregion

    #region Enums

    /// <summary> 
    /// Enumerated type defining Transaction Settings.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum InventoryBatch
    {
        /// <summary> The Transaction Setting maps to the "Enable batch numbers in inventories" transaction setting key. </summary>
        [EnumMember, Description("Enable batch numbers")]
        EnableBatchNumbers = 0,
        /// <summary> The Transaction Setting maps to the "Auto create next batch number" transaction setting key. </summary>
        [EnumMember, Description("Auto batch numbers")]
        AutoBatchNo = 1,
        /// <summary> The Transaction Setting maps to the "Allow negative batch quantities" transaction setting key. </summary>
        [EnumMember, Description("Allow negative batch quantities")]
        AllowNegativeBatchQuantity = 2,
        /// <summary> The Transaction Setting maps to the "Cant sell batches that expire in next x to inventories" transaction setting key. </summary>
        [EnumMember, Description("Can not sell batches expire in next")]
        CantSellBatchesExpireInNext = 3,
        /// <summary> The Transaction Setting maps to the "Cant sell batches that expire in next batch no to inventories" transaction setting key. </summary>
        [EnumMember, Description("Can not sell batches expire in next batch no")]
        CantSellBatchesExpireInNextNo = 4,
        /// <summary> The Transaction Setting maps to the "Cant sell batches that expire in next month to inventories" transaction setting key. </summary>
        [EnumMember, Description("Can not sell batches expire in next month")]
        CantSellBatchesExpireInNextMonth = 5,
        /// <summary> The Transaction Setting that indicates whether the system must restrict duplicate batches. </summary>
        [EnumMember, Description("Do not accept duplicate batches in inwards documents")]
        DontAcceptDuplicatebatchInInwardDocuments = 6,
        /// <summary> The Transaction Setting that indicates whether the system must consolidate over duplicate batches. </summary>
        [EnumMember, Description("Do not accept duplicate batches with different expiry/Mfg date")]
        DontClubBatchesWithDifferentMfgOrExpiryDate = 7,
        /// <summary> The Transaction Setting maps to the "Expiry dates for batches in inventories" transaction setting key. </summary>
        [EnumMember, Description("Expiry dates for batches")]
        ExpiryDatesForBatches = 8,
        /// <summary> The Transaction Setting maps to the "Expiry dates optional for batches in inventories" transaction setting key. </summary>
        [EnumMember, Description("Expiry dates optional")]
        ExpiryDatesOptional = 9,
        /// <summary> The Transaction Setting maps to the "Ignore day in expiry for batches in inventories" transaction setting key. </summary>
        [EnumMember, Description("Ignore day in expiry")]
        IgnoreDayInExpiry = 10,
        /// <summary> The Transaction Setting maps to the "Include other values in batches" transaction setting key. </summary>
        [EnumMember, Description("Include other values in batches")]
        IncludeOtherValuesInBatches = 11,
        /// <summary> The Transaction Setting maps to the "Input batch retail price for batches in inventories" transaction setting key. </summary>
        [EnumMember, Description("Input batch retail price")]
        InputBatchRetailPrice = 12,
        /// <summary> The Transaction Setting maps to the "Load all details related to the batches in issues" transaction setting key. </summary>
        [EnumMember, Description("Load all details related to the batch into issues")]
        LoadAllDetailsRelatedToBatchInIssues = 13,
        /// <summary> The Transaction Setting maps to the "Maintain godown-wise batches in inventories" transaction setting key. </summary>
        [EnumMember, Description("Maintain godown-wise batches")]
        MaintainGodownwiseBatches = 14,
        /// <summary> The Transaction Setting maps to the "Maintain rate for batches in inventories" transaction setting key. </summary>
        [EnumMember, Description("Maintain rates by batch")]
        MaintainRatesByBatch = 15,
        /// <summary> The Transaction Setting maps to the "Manufacturing dates for batches in inventories" transaction setting key. </summary>
        [EnumMember, Description("Manufacturing dates by Batches")]
        ManufacturingDateByBatches = 16,
        /// <summary> The Transaction Setting maps to the "Sort batch numbers by expiry date for inventories" transaction setting key. </summary>
        [EnumMember, Description("Sort batches by Expiry date")]
        SortBatchesByExpiryDate = 17,
        /// <summary> The Transaction Setting maps to the "Suggest next batch no in Vouchers" transaction setting key. </summary>
        [EnumMember, Description("Suggest the next batch no in Inwards documents")]
        SuggestNextBatchNoInIwardDocuments = 18,
        /// <summary> The Transaction Setting maps to the "Calculate Expiry date from item master for products in batch" transaction setting key. </summary>
        [EnumMember, Description("Calculate expiry date from item")]
        CalculateExpiryDateFromItem = 19,
        /// <summary> The Transaction Setting maps to the "Value 1 for products in batch" transaction setting key. </summary>
        [EnumMember, Description("Value1")]
        Value1 = 21,
        /// <summary> The Transaction Setting maps to the "Value 2 for products in batch" transaction setting key. </summary>
        [EnumMember, Description("Value2")]
        Value2 = 22,
        /// <summary> The Transaction Setting maps to the "Consolidate batches by batch no" transaction setting key. </summary>
        [EnumMember, Description("Consolidate batches by batch no")]
        ConsolidateByBatchNo = 23,
        /// <summary> The Transaction Setting maps to the "Hide rate" transaction setting key. </summary>
        [EnumMember, Description("Hide rate")]
        HideRate = 24,
        /// <summary> The Transaction Setting maps to the "Do not show batches consumed in suspended and pending documents" transaction setting key. </summary>
        [EnumMember, Description("Include batches consumed in suspended and pending documents")]
        Donotshowbatchesconsumedinsuspendedandpendingdocuments = 25,
        /// <summary> The Transaction Setting maps to the "Load screen field details related to batch into issues" transaction setting key. </summary>
        [EnumMember, Description("Load screen field details related to batch into issues")]
        LoadScreenDetailsRelatedToBatchInIssues = 26,

        /// <summary> The Transaction Setting maps to the "Load layout field details related to batch into issues" transaction setting key. </summary>
        [EnumMember, Description("Load layout field details related to batch into issues")]
        LoadLayoutDetailsRelatedToBatchInIssues = 27,
        /// <summary> The Transaction Setting maps to the "Do not convert batch to Upper" transaction setting key. </summary>
        [EnumMember, Description("Do not convert batch to Upper")]
        DontConvertBatchToUpper = 28,
        /// <summary> The Transaction Setting maps to the "Do not overwrite mfg,expiry & retail rate in batch masters" transaction setting key. </summary>
        [EnumMember, Description("D0 onot overwrite")]
        Donotoverwrite = 29,
        /// <summary>  The Transaction Setting maps to the "Consolidate batches even if the rate is different" transaction setting key. </summary>
        [EnumMember, Description("Consolidate batches even if the rate is different")]
        Consolidatebatcheseveniftherateisdifferent = 30,
        /// <summary>  The Transaction Setting maps to the "Load tags along with the warehouse into issues" transaction setting key. </summary>
        [EnumMember, Description("Load tags into issues")]
        Loadtagsintoissues = 31,

    }
    #endregion
}

/*
 * Numeric codes naming WMS service operations, int-backed, each with an explicit value. The values
 * run from 0 through 72 with no gaps or repeats, each one a step above the previous in declaration
 * order. Because every number is written out, moving a line changes no code. Editing a number
 * would change what that name maps to wherever the integer is stored or sent.
 */
namespace Focus.Common.DataStructs.Wms
{
    public enum WMSMethods
    {
        /// <summary>
        /// 0 is also the default of any unset WMSMethods variable or field, so an uninitialised
        /// value reads as TestService.
        /// </summary>
        TestService         =    0,
        SaveTaskManager     =    1,
        GetTaskManagerDetails = 2,
        DeleteTaskManagerDetails = 3,
        GetStockDetailsForReplenishment = 4,
        GetReplnPlaningWarehouse = 5,
        GetProductVendors = 6,
        SaveStockReplenishment = 7,
        GetStockReplemishmentData = 8,
        SaveCycleCount = 9,
        LoadCycleCountDetail = 10,
        UpdateCycleCountDetail = 11,
        GetReplenishmentDataToConfirm = 12,
        PostReplenishmentData = 13,
        GetAllUsersForReplenishmentAlerts = 14,
        GetProductsInBinForOneToManyMove = 15,
        LoadDataForOneToManyMove = 16,
        PostDataForOneToManyMove = 17,
        LoadBins = 18,
        LoadCycleCountRequest = 19,
        SaveCycleCountRequest = 20,
        GetAllBinsInWarehouse = 21,
        GetAllProductsInBin = 22,
        GetPickConfirmDocNumbers = 23,
        GetScannedProducts = 24,
        GetAllBinsTagWise = 25,
        SaveAsignGenratedSkid = 26,
        GetStockForInventoryStatusChange = 27,
        PostInventoryStatusChange = 28,
        GetNextVoucherNo = 29,
        LoadCycleCountDocs = 30,
        LoadCCDetails = 31,
        LoadCycleCountConfirmation = 32,
        SaveCycleCountConfirmation = 33,
        GetDocNumber = 34,
        GetBinCapacityDetails = 35,
        GetPickListDocNumbers = 36,
        PostCartonization = 37,
        GetBinLevels = 38,
        CCConfirmation = 39,
        UpdateInventoryStatus = 40,
        PostCycCountConfirmation = 41,
        GetUnusedPackingSkids = 42,
        SaveGeneratedPackingSkid = 43,
        GetAllPackingSkidAndBoxForPrinting = 44,
        GetMaxPackingSkid = 45,
        GetCartonizedPickListForPrinting = 46,
        GetPackingSkidDetailsForPrinting = 47,
        GetSkidCapacityDetails = 48,
        GetSkidsinBin = 49,
        LoadAllocationStatus = 50,
        DeleteCycleCountRequest = 51,
        DeleteCycleCount = 52,
        LoadSuspendCCDetails = 53,
        GetCartonizedBoxNoSeries = 54,
        LoadProductsForDisposal = 55,
        LoadDataForDisposal = 56,
        SaveDisposal = 57,
        UpdateBinReservation=58,
        CheckBinAllocationExists=59,
        UpdateReservationBinBatchEmpty = 60,
        GetInvAllocTagForVoucherType =61,
        IsCycleCountExists=62,
        SaveExpiryCriteria=63,
        LoadExpiryCriteria = 64,
        LoadServicesForMob=65,
        SaveServiceChargesVoucherWise=66,
        GetBinCapacityWeightDetails=67,
        GetSkidCapacityWeightDetails=68,
        GetReservedQtyVoucherWise=69,
        GetWmsMobileFieldsSetting=70,
        GetVoucherFieldSettings=71,
        /// <summary>
        /// 72 is the highest code, so a new member should take 73 so that no existing name's number
        /// shifts or repeats. The trailing comma is legal C#.
        /// </summary>
        SaveVoucherFieldSetting=72,
    }
}

/*
 * Lists the MRP transaction setting keys as a serializable data-contract enum. No member sets a
 * value, so each number comes from declaration order starting at zero, and the forty members run
 * from 0 to 39. Inserting or reordering members changes the number of every member after that
 * point, while the EnumMember names used by data-contract serialization stay the same.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    /// <summary> 
    /// Enumerated type defining Transaction Settings.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum MRP
    {
        /// <summary>
        /// First member, so its implicit value is 0.
        /// </summary>
        [EnumMember]
        PurchaseVouchers,
        [EnumMember]
        AskForVendorWhileRaisingPurchaseVoucher,
        [EnumMember]
        DontAllowToDoMROIfStockIsAvailable,
        [EnumMember]
        DontAllowToIssueMoreThanPlannedQuantity,
        [EnumMember]
        DontAllowToReceiveMoreQuantityThanRequired,
        [EnumMember]
        DontAllowToDoReservationForForcastedProduct,
        /// <summary>
        /// Seventh in order, so MRPType equals 6.
        /// </summary>
        [EnumMember]
        MRPType,
        [EnumMember]
        DontAllowToIssueRawMaterial,
        [EnumMember]
        FilterBatchListBasedOnOpeningDate,
        [EnumMember]
        MaintainRealTimeProductionInformation,
        [EnumMember]
        PickProductionCostInRFP,
        [EnumMember]
        ReadBOMSizeInProductionEntry,
        [EnumMember]
        DefaultProcurementIncharge,
        [EnumMember]
        DefaultProductionInCharge,
        [EnumMember]
        AllowUserToIssuesAndReceiptProcessWise,
        [EnumMember]
        RestrictReleasePOBasedOnProductionHierarchy,
        [EnumMember]
        AllowToChangeCostingPeratReceiptFromProduction,
        [EnumMember]
        AllowtoissuepartialquantityinIssuestoproduction,
        /// <summary>
        /// Counted from PurchaseVouchers at 0, this member is 18.
        /// </summary>
        [EnumMember]
        PurchasePlanningVouchers,
        [EnumMember]
        DontAllowToReleasePOIfStockNotAvailable,
        [EnumMember]
        CalculateAlternateQuantityBasedOn,
        [EnumMember]
        CalculateAlternateQuantityBasedonExtraFieldFromBOM,
        [EnumMember]
        CalculateFormulaForQuantity,
        [EnumMember]
        CalculateFormulaForRate,
        [EnumMember]
        DisplayBothBOMQuantityandAlternateQuantityinPlanning,
        [EnumMember]
        PlanningBasedonAlternateQuantity,
        [EnumMember]
        RaiseMaterialRequestOnRelease,
        [EnumMember]
        AllowUserToRaiseBasicProductionOrder,
        /// <summary>
        /// BOMTag takes 28, one past AllowUserToRaiseBasicProductionOrder at 27.
        /// </summary>
        [EnumMember]
        BOMTag,
        [EnumMember]
        LoadWarehousetagvaluefromBOMinIssuestoProduction,
        [EnumMember]
        PlanInBaseUnit,
        [EnumMember]
        DefaultNoofDaysforplanninginMRPEndDate,
        [EnumMember]
        CheckfrommaximumquantitytoissueinIssuestoproduction,
        /// <summary>
        /// Salesordervoucher is 33 by the same position count.
        /// </summary>
        [EnumMember]
        Salesordervoucher,
        [EnumMember]
        LinewiseWarehouseInMRPPlanning,
        [EnumMember]
        LoadWarehouseFromSalesOrder,
        [EnumMember]
        LoadWarehouseFromBOM,
        [EnumMember]
        PurchaseIndentPostingBasedOnBomTag,
        [EnumMember]
        LoadTagsFromBaseOrderWhileRisingPurchaseIndent,
        /// <summary>
        /// Last member, implicitly 39; appending after it leaves every existing value as it is.
        /// </summary>
        [EnumMember]
        LoadInventoryTagFromBOMWhileRisingPurchaseIndent
    }

}

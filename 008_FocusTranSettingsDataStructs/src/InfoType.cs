/*
 * Lists kinds of panel content, each with an explicitly assigned number and a Description text
 * that reflection or TypeDescriptor-based code can read for display. Because every value is
 * assigned, reordering members leaves their numbers unchanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    [Serializable, DataContract]
    public enum InfoType
    {
        [EnumMember, Description("")]
        None = 0,
        [EnumMember, Description("Item Image")]
        ItemImage = 1,
        /// <summary>
        /// No member has the value 2, so InfoPanel is 3, and casting 2 to this enum gives a value
        /// that names no member.
        /// </summary>
        [EnumMember, Description("Info Panel")]
        InfoPanel = 3,
        [EnumMember, Description("Work Flow")]
        Workflow = 4,
        [EnumMember, Description("Sales Transaction")]
        SalesTransaction = 5,
        [EnumMember, Description("Purchase Transaction")]
        PurchaseTransaction = 6,
        [EnumMember, Description("Sales Order")]
        SalesOrder =7,
        [EnumMember, Description("Purchase Order")]
        PurchaseOrder =8,
        [EnumMember, Description("Inventory Transaction")]
        InventoryTransaction =9,
        [EnumMember, Description("Pending Batches")]
        PendingBatches = 10,
        [EnumMember, Description("Pending RMA")]
        PendingRMA =11,
        [EnumMember, Description("Outstanding Bills")]
        OutstandingBills = 12,
        [EnumMember, Description("Warehouse-wise stock")]
        WarehousewiseStock = 13

    }
}

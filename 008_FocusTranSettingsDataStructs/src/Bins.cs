/*
 * Lists the bin and skid placement and picking options as an enum. Each member takes an implicit
 * value from 0 upward and carries an EnumMember attribute, so data-contract serialization writes
 * it by name. Each member also has a Description attribute whose human-readable text can be read
 * back through reflection. Because the values are positional, inserting or reordering a member
 * shifts the number of every member after it.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
namespace Focus.TranSettings.DataStructs
{
    [DataContract]
    [Serializable]
    public enum Bins
    {
        /// <summary>
        /// First member, value 0, which is also default(Bins), so an uninitialized field of this
        /// type reads as this option.
        /// </summary>
        [EnumMember]
        [Description("Bins allocation restriction")]
        BinsAllocationRestriction,
        [EnumMember]
        [Description("Items with diffrent expiry dates cannot be placed in the same bin")]
        ItemsWithDiffrentExpiryDatesCannotBePlacedInTheSameBin,
        [EnumMember]
        [Description("Items with diffrent manufacturing dates cannot be placed in the same bin")]
        ItemswithDiffrentManufactureOrInwardDateCannotBePlacedInTheSameBin,
        [EnumMember]
        [Description("Place the item first for inward")]
        PlaceItemFirsForInward,
        [EnumMember]
        [Description("Allocate into partially filled bins first")]
        AllocateIntoPartiallyFilledBinsFirst,
        [EnumMember]
        [Description("Issue of items from bins")]
        IssueOfItemsFromBins,
        [EnumMember]
        [Description("Place item first for outward")]
        PlaceItemFirstForOutward,
        [EnumMember]
        [Description("Pick from partially filled bins first")]
        PickFromPartiallyFilledBinsFirst,
        [EnumMember]
        [Description("Consider units when checking the items")]
        ConsiderUnitsWhenCheckingTheItems,
        /// <summary>
        /// The Description text and the member name differ here; code that shows this option gets
        /// the Description text, while serialization uses the member name.
        /// </summary>
        [EnumMember]
        [Description("Pick items based on manufacture/Inward date")]
        PickItemsForTheSpecifiedExpiryOrMfgDateOnly,
        [EnumMember]
        [Description("Issue from bin based on FIFO")]
        IssueFromBinBasedOnFIFO,
        [EnumMember]
        [Description("Do not show the items expire with in")]
        DntShowExpireWithIn,
        [EnumMember]
        [Description("Two different items cannot be placed in the same bin")]
        CannotBePlacedInSameBin,
        [EnumMember]
        [Description("Enable bins")]
        EnableBins,
        [EnumMember]
        [Description("Pick item based on expiry")]
        PickExpiryDate,
        [EnumMember]
        [Description("Pick item based on Mfg date")]
        PickManufacturingDate,
        [EnumMember]
        [Description("Two different batches cannot be placed in same bin")]
        TwoDifferentBatchesCannotbePlacedinSameBin,
        [EnumMember]
        [Description("Item with Two different attribute cannot be placed in same bin")]
        ItemWithTwoDifferentAttributeCannotbePlacedinSameBin,
        [EnumMember]
        [Description("Items are placed in the bins based on their category")]
        ItemsarePlacedintheSkidsBasedonCategory,
        [EnumMember]
        [Description("Two different items cannot be placed in same skid")]
        TwoDifferentItemsCannotbePlacedinSameskid,
        [EnumMember]
        [Description("Two different batches cannot be placed in same skid")]
        TwoDifferentBatchesCannotbePlacedinSameSkid,
        [EnumMember]
        [Description("Item with Two different attribute cannot be placed in same skid")]
        ItemWithTwoDifferentAttributeCannotbePlacedinSameSkid,
        [EnumMember]
        [Description("Show bins in dropdown")]
        ShowBinsInDropDown,
        /// <summary>
        /// Last member, value 23, since 24 members are counted from 0; a member added after it gets
        /// 24 and leaves existing numbers unchanged.
        /// </summary>
        [EnumMember]
        [Description("Capacity check is not required")]
        CapacityCheckIsNotRequired 
   }
}

/*
 * Lists fixed-asset options as an enum of 27 members with implicit values 0 to 26, each marked
 * EnumMember so data-contract serialization writes it by name. No member sets its own value, so
 * each number depends on position, and inserting a member anywhere renumbers every member that
 * follows.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    [DataContract]
    [Serializable]
    public enum FixedAssets
    {
        [EnumMember]
        IsTag1,
        [EnumMember]
        IsTag2,
        [EnumMember]
        Tag1,
        [EnumMember]
        Tag2,
        [EnumMember]
        MinimumAssetValue,
        [EnumMember]
        MaintenanceScheduleFor,
        [EnumMember]
        CreationOfFixedAssetInMandatoryFromPurchase,
        [EnumMember]
        AlwaysDefineDepreciationRateAsPercentage,
        [EnumMember]
        IncludeAssetsInPurchaseAccountSelection,
        [EnumMember]
        PostDepreciationByMonth,
        [EnumMember]
        PostDepreciationByYear,
        [EnumMember]
        ConsolidatedPosting,
        /// <summary>
        /// PostentryduringTransfer is 12 and PostentryduringDisposal is 13; the Option-prefixed
        /// members further down are separate values, 15 and 16.
        /// </summary>
        [EnumMember]
        PostentryduringTransfer,
        [EnumMember]
        PostentryduringDisposal,
        [EnumMember]
        PickTagfromtheAssetMaster,
        /// <summary>
        /// This member has an EnumMember attribute, like its neighbours. It takes the next
        /// implicit number, so later values count it.
        /// </summary>
        [EnumMember]
        OptionPostentryduringTransfer,
        [EnumMember]
        OptionPostentryduringDisposal,
        [EnumMember]
        Postfixedmonthlydepreciation,
        [EnumMember]
        FixedAssetsLocation,
        [EnumMember]
        PostDepreciationTo,
        [EnumMember]
        PostDepreciation,
        [EnumMember]
        Additionextends,
        [EnumMember]
        AccelerateDepreciation,
        [EnumMember]
        AutoCalculatesRateOfDepreciation,
        [EnumMember]
        CalculateDepreciationBasedOnAccountingYear,
        [EnumMember]
        AddAssetValueVoucher,
        /// <summary>
        /// Last member, value 26; appending new members after it keeps all existing numbers intact.
        /// </summary>
        [EnumMember]
        ReduceAssetValueVoucher
    }
}

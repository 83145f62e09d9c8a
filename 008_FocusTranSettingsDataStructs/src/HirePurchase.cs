/*
 * Names hire-purchase options as an enum with implicit values, from ExchangeGoods at 0 through
 * GiftVoucherAccount at 10, each marked EnumMember for data-contract serialization.
 */
using System;
using System.Runtime.Serialization;


namespace Focus.TranSettings.DataStructs
{
    [DataContract]
    [Serializable]
    public enum HirePurchase
    {
        [EnumMember]
        ExchangeGoods,

        [EnumMember]
        ExternalFinance,

        [EnumMember]
        PDC,

        [EnumMember]
        ECS,

        [EnumMember]
        Cash,

        [EnumMember]
        Cheque,

        [EnumMember]
        GiftCard,

        [EnumMember]
        GiftCoupon,

        [EnumMember]
        Card,

        [EnumMember]
        GiftCardAccount,

        [EnumMember]
        GiftVoucherAccount
    }
}

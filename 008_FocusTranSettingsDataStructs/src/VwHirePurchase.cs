/*
 * Carries voucher and account ids as a serializable data contract, with the constructor setting
 * every id except VoucherType to -1.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    [Serializable]
    [DataContract]
    public class VWHirePurchase
    {
        /// <summary>
        /// The -1 defaults apply only to objects built with new. The data-contract serializer does
        /// not run this constructor when deserializing, so members absent from the incoming data
        /// come back as 0.
        /// </summary>
        public VWHirePurchase()
        {
            ExchGoodsVoucher = -1;
            ExtFinVoucher = -1;
            PDCVoucher = -1;
            ECSVoucher = -1;
            CashVoucher = -1;
            ChequeVoucher = -1;
            GiftCardVoucher = -1;
            GiftCouponVoucher = -1;
            CardVoucher = -1;
            GiftCardAcc = -1;
            GiftVoucherAcc = -1;


        }
       /// <summary>
       /// Left out of the constructor, so it starts at 0 rather than -1.
       /// </summary>
       [DataMember]
        public int VoucherType
       {
           get;
           set;
       }
       [DataMember]
       public int ExchGoodsVoucher
       {
           get;
           set;
       }
       [DataMember]
       public int ExtFinVoucher
       {
           get;
           set;
       }
       [DataMember]
       public int PDCVoucher
       {
           get;
           set;
       }
       [DataMember]
       public int ECSVoucher
       {
           get;
           set;
       }
       [DataMember]
       public int CashVoucher
       {
           get;
           set;
       }
       [DataMember]
       public int ChequeVoucher
       {
           get;
           set;
       }
       [DataMember]
       public int GiftCardVoucher
       {
           get;
           set;
       }
       [DataMember]
       public int GiftCouponVoucher
       {
           get;
           set;
       }
       [DataMember]
       public int CardVoucher
       {
           get;
           set;
       }
        [DataMember]
       public int GiftCardAcc
       {
           get;
           set;
       }
        [DataMember]
       public int GiftVoucherAcc
       {
           get;
           set;
       }
    }
}

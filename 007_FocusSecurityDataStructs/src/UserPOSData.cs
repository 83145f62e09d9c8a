using System;
using System.Runtime.Serialization;

namespace Focus.Security.DataStructs
{
    /// <summary>
    /// Per-user point-of-sale limits. All amounts are decimals and default to zero when they are
    /// not set.
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserPOSData
    {
        /// <summary>
        /// Uniquely identify user id
        /// </summary>
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public short UserType { get; set; }
        [DataMember]
        public int OutletId { get; set; }
        [DataMember]
        public decimal MaxCrTrans { get; set; }
        [DataMember]
        public decimal MaxRetTrans { get; set; }
        [DataMember]
        public bool MaxCrTransApprovalReq { get; set; }
        [DataMember]
        public bool MaxRetTransApprovalReq { get; set; }
        /// <summary>
        /// Discount limits come in both a percentage and an amount. The two are stored
        /// independently here, and nothing ties them together.
        /// </summary>
        [DataMember]
        public decimal MaxDiscountPerTransPercentage { get; set; }
        [DataMember]
        public decimal MaxDiscountPerTransAmt { get; set; }
        [DataMember]
        public decimal MaxDiscountPerShiftPercentage { get; set; }
        [DataMember]
        public decimal MaxDiscountPerShiftAmt { get; set; }
        [DataMember]
        public decimal MaxShortagePerEOD { get; set; }
        /// <summary>
        /// Discount can be given per day or not
        /// </summary>
        [DataMember]
        public bool DiscountPerDay { get; set; }
        /// <summary>
        /// Discount can be given per shift or not
        /// </summary>
        [DataMember]
        public bool DiscountPerShift { get; set; }
        /// <summary>
        /// Discount can be given per day shortage or not
        /// </summary>
        [DataMember]
        public bool DiscountPerEOD { get; set; }
        /// <summary>
        /// Indicates min or max price will be considered
        /// </summary>
        [DataMember]
        public byte CutOffPrice { get; set; }
        /// <summary>
        /// This code is sent in clear with the rest of the POS data.
        /// </summary>
        [DataMember]
        public string AuthenticationCode { get; set; }
    }
}

using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Focus.TranSettings.DataStructs
{
    /// <summary> 
    /// Enumerated type defining Transaction Settings for PDC. 
    /// </summary>
    [Serializable]
    [DataContract]
    public enum PDC
    {
        /// <summary> The Transaction Setting maps to the "Post-dated cheques" transaction setting key. </summary>
        [EnumMember, Description("Post dated cheques")]
        PostDatedCheque = 0,
        /// <summary> The Transaction Setting maps to the "Auto-check for matured PDC and scheduled postings while initializing" transaction setting key. </summary>
        [EnumMember, Description("Auto-check for matured PDC and scheduled postings while initializing")]
        AutoCheckMaturedPDCAndSchedulePosting = 1,
        /// <summary> The Transaction Setting maps to the "Display in all ledgers and trial balance" transaction setting key. </summary>
        [EnumMember, Description("Display in ledgers and trial balance")]
        DisplayInLedgersTrialBalance = 2,
        /// <summary> The Transaction Setting maps to the "Display only based on maturity date in ledgers" transaction setting key. </summary>
        [EnumMember, Description("Display based on maturity date in ledgers")]
        DisplayBasedOnMaturityDateInLedger = 4,
        /// <summary> The Transaction Setting maps to the "Reverse easch account posting made at the time of PDC conversion to final account posting" transaction setting key. </summary>
        [EnumMember, Description("Reverse account posting on PDC conversion")]
        ReverseACPostPDCConversion = 5,
        /// <summary> The Transaction Setting maps to the "Cheque discounting A/C" transaction setting key. </summary>
        [EnumMember, Description("Cheque discounting A/C")]
        DiscountedAC = 6,
        /// <summary> The Transaction Setting maps to the "Cheque discounting voucher type" transaction setting key. </summary>
        [EnumMember, Description("Cheque discounting voucher type")]
        DiscountVoucher = 7
    }
}

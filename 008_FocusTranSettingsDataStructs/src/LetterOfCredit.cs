/*
 * Lists the letter of credit setting keys as a data-contract enum; no member sets a value, so each
 * takes its position counted from zero.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    /// <summary> 
    /// Enumerated type presenting the available Letter of Credit Settings
    /// </summary>
    [Serializable]
    [DataContract]
    public enum LetterOfCredit
    {
        [EnumMember]
        BankPayments,
        [EnumMember]
        TRPayments,
        [EnumMember]
        BankReceipts,
        [EnumMember]
        TRReceipts,
        [EnumMember]
        AcceptancePayment,
        [EnumMember]
        AcceptanceReceipt,
        [EnumMember]
        MarginPosting,
        [EnumMember]
        AcceptancePDCPayment,
        [EnumMember]
        AcceptancePDCReceipt,
        [EnumMember]
        VouchertypeForInterestPostingt,
        [EnumMember]
        InterestAccount,
        /// <summary>
        /// Last member, implicitly 11; keys appended after it leave every earlier value unchanged.
        /// </summary>
        [EnumMember]
        BoxConsiderMarginAsDeposit

    }
}

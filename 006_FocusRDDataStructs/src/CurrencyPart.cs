namespace Focus.RD.DataStructs
{
    using System;
    using System.ComponentModel;

    /// <Summary>
    ///   Specifies the CurrencyPart.
    /// </Summary>
    [Serializable]
    public enum CurrencyPart
    {
        /// <summary>
        /// CurrencyName.
        /// </summary>
        [Description("Name")]
        CurrencyName = 1,
        /// <summary>
        /// CurrencyCode.
        /// </summary>
        [Description("Code")]
        CurrencyCode = 2,
        /// <summary>
        /// CurrencyCoin.
        /// </summary>
        [Description("Coin")]
        CurrencyCoin = 3,
        /// <summary>
        /// CurrencySymbol.
        /// </summary>
        [Description("Symbol")]
        CurrencySymbol = 4,
        /// <summary>
        /// CurrencyNoOfDecimal.
        /// </summary>
         [Description("Number of Decimal")]
        CurrencyNoOfDecimal = 5,
        /// <summary>
        /// CurrencyRoundOff.
        /// </summary>
        [Description("Roundoff")]
        CurrencyRoundOff = 6,
        /// <summary>
        /// CurrencyRoundingType.
        /// </summary>
        [Description("Rounding Type")]
        CurrencyRoundingType = 7
    }

}

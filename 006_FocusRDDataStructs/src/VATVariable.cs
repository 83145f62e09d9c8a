/*
 * Numbers the figures of a VAT report, each member pairing a fixed integer code with readable text
 * in a Description attribute. The codes fall in three bands: 0 to 11 for the opening balance and
 * the sales and purchase totals, 111 to 125 for kinds of sale, and 201 with 212 to 228 for kinds
 * of purchase. Members without an explicit value take the previous value plus one, so inserting or
 * reordering a member shifts every later code in its band.
 */
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Members are identified by their int values rather than by their order, which is why State
    /// can be declared first.
    /// </summary>
    public enum VATVariable : int
    {
        /// <summary>
        /// State is declared first but valued 11, directly after PurchaseReturnTax, which counts up
        /// to 10 from TotalSales = 1. A member added after PurchaseReturnTax would also get 11 and
        /// duplicate State.
        /// </summary>
        [Description("State")]
        [EnumMember]
        State = 11,

        /// <summary>
        /// Zero is also the value of an uninitialised VATVariable.
        /// </summary>
        [Description("Opening balance")]
        [EnumMember]
        OpeningBalance = 0,

        [Description("Total sales")]
        [EnumMember]
        TotalSales = 1,

        [Description("Total sales tax")]
        [EnumMember]
        TotalSalesTax,

        [Description("Total sales return")]
        [EnumMember]
        TotalSalesReturn,

        [Description("Total sales return tax")]
        [EnumMember]
        TotalSalesReturnTax,

        [Description("Total CST sales")]
        [EnumMember]
        TotalCSTSales,

        [Description("Total CST Sales Tax")]
        [EnumMember]
        TotalCSTSalesTax,

        /// <summary>
        /// Implicit value 7, six steps on from TotalSales = 1.
        /// </summary>
        [Description("Total purhcase")]
        [EnumMember]
        TotalPurhcase,

        [Description("Total purhcase tax")]
        [EnumMember]
        TotalPurchaseTax,

        [Description("Purhcase return")]
        [EnumMember]
        PurchaseReturn,

        [Description("Purhcase return tax")]
        [EnumMember]
        PurchaseReturnTax,

        /// <summary>
        /// Starts the sales band; the members after it run 112 to 125, so SpeciallVATSales is 114
        /// and OtherFormSales is 125.
        /// </summary>
        [Description("Exmpted sales")]
        [EnumMember]
        ExmptedSales = 111,

        [Description("No vat sales")]
        [EnumMember]
        NoVATSales,

        [Description("Zero rate sales")]
        [EnumMember]
        ZeroRateSales,

        [Description("Special vat sales")]
        [EnumMember]
        SpeciallVATSales,

        [Description("SAT sales")]
        [EnumMember]
        SATSales,

        [Description("Export sales")]
        [EnumMember]
        ExportSales,

        [Description("Consigment sales")]
        [EnumMember]
        ConsignmentSales,

        [Description("Inter state sales")]
        [EnumMember]
        InterStateSales,

        [Description("Branch sales")]
        [EnumMember]
        BranchSales,

        [Description("Sales to Dealer")]
        [EnumMember]
        SalesToDealer,

        [Description("Sales to EOU")]
        [EnumMember]
        SalesToEOU,

        [Description("From C sales")]
        [EnumMember]
        Form_C_Sales,

        [Description("From D sales")]
        [EnumMember]
        Form_D_Sales,

        [Description("From H sales")]
        [EnumMember]
        Form_H_Sales,

        [Description("Other from sales")]
        [EnumMember]
        OtherFormSales,

        [Description("Exempted purchase")]
        [EnumMember]
        ExemptedPurchase = 201,

        /// <summary>
        /// The value is set explicitly again after ExemptedPurchase = 201, leaving 202 to 211
        /// unused; ZeroRatePurchase is then 213.
        /// </summary>
        [Description("No VAT purchase")]
        [EnumMember]
        NoVATPurchase = 212,

        [Description("Zero rate purchase")]
        [EnumMember]
        ZeroRatePurchase,

        [Description("Special VAT purchase")]
        [EnumMember]
        SpeciallVATPurchase,

        [Description("SAT purchase")]
        [EnumMember]
        SATPurchase,

        [Description("Import purchase")]
        [EnumMember]
        ImportPurchase,

        [Description("Consigment purchase")]
        [EnumMember]
        ConsignmentPurchase,

        [Description("Inter state purchase")]
        [EnumMember]
        InterStatePurchase,

        [Description("Capital purchase")]
        [EnumMember]
        CapitalPurchase,

        [Description("Capital purchase tax")]
        [EnumMember]
        CapitalPurchaseTax,

        [Description("Other purchase")]
        [EnumMember]
        OtherPurchase,

        [Description("Other purchase tax")]
        [EnumMember]
        OtherPurchaseTax,

        [Description("Purchase from TIN")]
        [EnumMember]
        PurchaseFromNonTIN,

        [Description("Purchase from non TIN tax")]
        [EnumMember]
        PurchaseFromNonTINTax,

        /// <summary>
        /// Form_C_Purchase to OtherFormPurchase take 225 to 228, in the same order as Form_C_Sales
        /// to OtherFormSales at 122 to 125.
        /// </summary>
        [Description("From C purchase")]
        [EnumMember]
        Form_C_Purchase,

        [Description("From D purchase")]
        [EnumMember]
        Form_D_Purchase,

        [Description("From H purchase")]
        [EnumMember]
        Form_H_Purchase,

        [Description("Other from purchase")]
        [EnumMember]
        OtherFormPurchase,


    }
}

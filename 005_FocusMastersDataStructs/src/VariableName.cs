using System;
using System.ComponentModel;
using System.Runtime.Serialization;
namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// These are the variables used in customer and vendor evaluation, numbered 1 to 23. The
    /// numbers are stored, so do not reorder them. The Description gives the display text for each,
    /// and the summaries repeat that text. Add a new variable at 24 or above, with both an
    /// EnumMember and a Description attribute like the existing ones.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum VariableName
    {
        /// <summary>
        /// Sales quantity
        /// </summary>
        [EnumMember]
        [Description("Sales quantity")]
        SalesQuantity=1,
        /// <summary>
        /// Avg Sales value
        /// </summary>
        [EnumMember]
        [Description("Avg Sales value")]
        AvgSalesValue=2,
        /// <summary>
        /// Purchase quantity
        /// </summary>
        [EnumMember]
        [Description("Purchase quantity")]
        PurchaseQuantity=3,
        /// <summary>
        /// Avg Purchase value
        /// </summary>
        [EnumMember]
        [Description("Avg Purchase value")]
        AvgPurchaseValue=4,
        /// <summary>
        /// Total purchase value
        /// </summary>
        [EnumMember]
        [Description("Total purchase value")]
        TotalPurchaseValue=5,
        /// <summary>
        /// Current year turnover
        /// </summary>
        [EnumMember]
        [Description("Current year turnover")]
        CurrentYearTurnover=6,
        /// <summary>
        /// Previous year turnover
        /// </summary>
        [EnumMember]
        [Description("Previous year turnover")]
        PreviousYearTurnover=7,
        /// <summary>
        /// Average payment cycle
        /// </summary>
        [EnumMember]
        [Description("Average payment cycle")]
        AveragePaymentCycle=8,
        /// <summary>
        /// Average invoice amount
        /// </summary>
        [EnumMember]
        [Description("Average invoice amount")]
        AverageInvoiceAmount=9,
        /// <summary>
        /// Average discount
        /// </summary>
        [EnumMember]
        [Description("Average discount")]
        AverageDiscount=10,
        /// <summary>
        /// No of times customer was default
        /// </summary>
        [EnumMember]
        [Description("No of times customer was default")]
        Numberoftimescustomerwasdefault=11,
        /// <summary>
        /// Number of time cheque bounced
        /// </summary>
        [EnumMember]
        [Description("Number of time cheque bounced")]
        Numberoftimechequebounced=12,
        /// <summary>
        /// Average deviation from due date
        /// </summary>
        [EnumMember]
        [Description("Average deviation from due date")]
        Averagedeviationfromduedate=13,
        /// <summary>
        /// Lead time
        /// </summary>
        [EnumMember]
        [Description("Lead time")]
        LeadTime=14,
        /// <summary>
        /// Total No of invoice
        /// </summary>
        [EnumMember]
        [Description("Total No of invoice")]
        TotalNoOfInvoice=15,
        /// <summary>
        /// Average amount of sales return
        /// </summary>
        [EnumMember]
        [Description("Average amount of sales return")]
        Averageamountofsalesreturn=16,
        /// <summary>
        /// Average collection of the customer
        /// </summary>
        [EnumMember]
        [Description("Average collection of the customer")]
        Averagecollectionofthecustomer=17,
        /// <summary>
        /// Late payment ratio
        /// </summary>
        [EnumMember]
        [Description("Late payment ratio")]
        Latepaymentratio=18,
        /// <summary>
        /// Accounts receivable ratio
        /// </summary>
        [EnumMember]
        [Description("Accounts receivable ratio")]
        Accountsreceivableratio=19,
        /// <summary>
        /// Average sale
        /// </summary>
        [EnumMember]
        [Description("Average sale")]
        Averagesale=20,
        /// <summary>
        /// Net sales
        /// </summary>
        [EnumMember]
        [Description("Net sales")]
        Netsales=21,
        /// <summary>
        /// Average invoice amount
        /// </summary>
        [EnumMember]
        [Description("Average invoice amount")]
        Averageinvoiceamount=22,
        /// <summary>
        /// Receivable days ratio
        /// </summary>
        [EnumMember]
        [Description("Receivable days ratio")]
        Receivabledaysratio=23

    }
}

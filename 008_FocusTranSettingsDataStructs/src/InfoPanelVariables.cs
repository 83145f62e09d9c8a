/*
 * Declares two serializable enums listing the values an info panel can show. The first is
 * short-based, with twenty stock-oriented members; the second is int-based and much larger,
 * covering account balances, credit, purchase and sales figures, stock quantities and values,
 * prices and pending orders. Both carry DataContract and every member carries EnumMember, so
 * DataContractSerializer writes a member as its name, while binary serialization under
 * Serializable writes its underlying number. The two enums share no code, and a name present in
 * both, such as Average_Rate, holds a different number in each, so moving a value between them
 * must go through the name, not a cast.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    /// <summary>
    /// Backed by short, so each value takes two bytes. No values are assigned, so members number
    /// from 0 in declaration order: Actual_Reserved_Stocks is 0 and Total_Sales_Details is 19.
    /// Inserting or reordering a member shifts the number of every member after it, which changes
    /// the meaning of any value already stored or sent as a number.
    /// </summary>
    [Serializable, DataContract]
    public enum InfoPanelVariables1 : short
    {
        /// <summary>
        /// With DataContract on the enum, DataContractSerializer throws when it meets a value whose
        /// member lacks EnumMember, so every member here carries it and a new member needs it too.
        /// </summary>
        [EnumMember]
        Actual_Reserved_Stocks,
        [EnumMember]
        Average_Rate,
        [EnumMember]
        Aging_Report,
        [EnumMember]
        Closing_Stock_Quantity,
        [EnumMember]
        Closing_Stock_Value,
        [EnumMember]
        Department_Details,
        [EnumMember]
        Filter_ledger_based_on_tags,
        [EnumMember]
        Issued_Consumed_Quantity,
        [EnumMember]
        Last_Purchase_Details,
        [EnumMember]
        Last_Sales_Details,
        [EnumMember]
        Opening_Stock_Quantity,
        [EnumMember]
        Pending_Purchase_Orders,
        [EnumMember]
        Pending_Sales_Orders,
        [EnumMember]
        Purchase_Orders,
        [EnumMember]
        Reserved_Stocks,
        [EnumMember]
        Sales_Orders,
        [EnumMember]
        Stock_Stock_in_Transit,
        [EnumMember]
        Stock_at_Main,
        [EnumMember]
        Stock_at_Reserved,
        [EnumMember]
        Total_Sales_Details,
    }

    /// <summary>
    /// Uses the default int backing type. Numbering starts at 0 and follows declaration order,
    /// except that one explicit assignment restarts the count, so every member from
    /// Closing_Balance_in_Local_Currency onward is ten or more and the last, Last_Sales_doc, is
    /// 219.
    /// </summary>
    [Serializable, DataContract]
    public enum InfoPanelVariables
    {
        /// <summary>
        /// Account_Rating is 0, the default for a field of this type, so a field of this type that
        /// is never assigned reads as this member.
        /// </summary>
        [EnumMember]
        Account_Rating,
        [EnumMember]
        Closing_Balance_in_Global_Current,
        [EnumMember]
        Closing_Balance_in_Global_Current_by_FA_Tag,
        /// <summary>
        /// Only 0 to 2 come before the explicit 10 below, so 3 through 9 name no member;
        /// Enum.IsDefined returns false for them, though casting such an int to this enum still
        /// succeeds.
        /// </summary>
        [EnumMember]
        Closing_Balance_in_Local_Currency = 10,
        [EnumMember]
        Closing_Balance_in_Local_Currency_by_FA_Tag,
        [EnumMember]
        Credit_Balance_in_Global_Currency,
        [EnumMember]
        Credit_Balance_in_Global_Currency_by_FA_Tag,
        [EnumMember]
        Credit_Balance_in_Local_Currency,
        [EnumMember]
        Credit_Balance_by_FA_Tag,
        [EnumMember]
        Credit_Days,
        [EnumMember]
        Credit_Limit,
        [EnumMember]
        Credit_Limit_Balance,
        [EnumMember]
        Credit_Limit_Used,
        [EnumMember]
        Debit_Balance_in_Global_Currency,
        [EnumMember]
        Debit_Balance_in_Global_Currency_by_FA_Tag,
        [EnumMember]
        Debit_Balance_in_Local_Currency,
        [EnumMember]
        Debit_Balance_in_Local_Currency_by_FA_Tag,
        [EnumMember]
        Last_Purchase_Date,
        [EnumMember]
        Last_Purchase_Value_in_Global_Currency,
        [EnumMember]
        Last_Purchase_Value_in_Global_Currency_by_FA_Tag,
        [EnumMember] 
        Last_Purchase_Value_in_Local_Currency,
        [EnumMember]
        Last_Purchase_Value__in_Local_Currency_by_FA_Tag,
        [EnumMember]
        Last_Sale_Date,
        [EnumMember]
        Last_Sale_Value_in_Global_Currency,
        [EnumMember]
        Last_Sale_Value_in_Global_Currency_by_FA_Tag,
        [EnumMember]
        Last_Sale_Value_in_Local_Currency,
        [EnumMember]
        Last_Sale_Value_in__Local_Currency_by_FA_tag,
        [EnumMember]
        Number_of_Purchases,
        [EnumMember]
        Number_of_Sales,
        [EnumMember]
        Opening_Balance_in_Global_Currency,
        [EnumMember]
        Opening_Balance_in_Global_Currency_by_FA_Tag,
        [EnumMember]
        Opening_Balance_in_Local_Currency,
        [EnumMember]
        Opening_Balance_in_Local_Currency_by_FA_Tag,
        [EnumMember]
        Payable_in_Global_Currency,
        [EnumMember]
        Payable_in_Global_Currency_by_FA_Tag,
        [EnumMember]
        Payable_in_Local_Currency,
        [EnumMember]
        Payable_Local_Currency_by_FA_Tag,
        [EnumMember]
        Pending_Delivery_Notes,
        [EnumMember]
        Pending_MRN,
        [EnumMember]
        Pending_PDC,
        [EnumMember]
        Pending_PDC_Value,
        [EnumMember]
        Pending_PDC_Value_in_Global_Currency,
        [EnumMember]
        Pending_PDC_Value_in_Local_Currency,
        [EnumMember]
        Pending_PDC_Value_in__Local_Currency_by_FA_Tag,
        [EnumMember]
        Pending_Purchase_Orders,
        [EnumMember]
        Pending_Purchase_Vouchers,
        [EnumMember]
        Pending_Sales_Invoices,
        [EnumMember]
        Pending_Sales_Orders,
        [EnumMember]
        Receivable_in_Global_Currency,
        [EnumMember]
        Receivable_in_Global_Currency_by_FA_Tag,
        [EnumMember]
        Receivable_in_Local_Currency,
        [EnumMember]
        Receivable_in_Local_Currency_by_FA_Tag,
        [EnumMember]
        Total_Purchase_Return_in_Global_Currency,
        [EnumMember]
        Total_Purchase_Return_in_Global_Currency_by_FA_Tag,
        [EnumMember]
        Total_Purchase_Return_in_Local_Currency,
        [EnumMember]
        Total_Purchase_Return_in_Local_Currency_by_FA_Tag,
        [EnumMember]
        Total_Purchase_Value_in_Global_Currency,
        [EnumMember]
        Total_Purchase_Value_in_Global_Currency_by_FA_Tag,
        [EnumMember]
        Total_Purchase_Value_in_Local_Currency,
        [EnumMember]
        Total_Purchase_Value_in_Local_Currency_by_FA_tag,
        [EnumMember]
        Total_Sales_Return_Value_in_Global_Currency,
        [EnumMember]
        Total_Sales_Return_Value_in_Global_Currency_by_FA_Tag,
        [EnumMember]
        Total_Sales_Return_Value_in_Local_Currency,
        [EnumMember]
        Total_Sales_Return_Value_in_Local_Currency_by_FA_Tag,
        [EnumMember]
        Total_Sales_Value_in_Global_Currency,
        [EnumMember]
        Total_Sales_Value_in_Global_Currency_by_FA_Tag,
        [EnumMember]
        Total_Sales_Value_in_Local_Currency,
        [EnumMember]
        Total_Sales_Value_by_FA_Tag,
        [EnumMember]
        Actual_Reserved_stocks,
        [EnumMember]
        Actual_Reserved_stocks_in_Global_Currency,
        [EnumMember]
        Actual_Reserved_stocks_in_Local_Currency,
        [EnumMember]
        Actual_Reserved_stocks_by_FA_Tag,
        [EnumMember]
        Actual_Reserved_stocks_by_Inventory_Tag,
        [EnumMember]
        Average_Rate,
        [EnumMember]
        Avg_rate_at_INV_Tag_in_Global_Currency,
        [EnumMember]
        Avg_rate_at_INV_Tag_in_Local_Currency,
        [EnumMember]
        Avg_rate_at_INV_Tag_by_FA_Tag,
        [EnumMember]
        Closing_Stock_quantity,
        [EnumMember]
        Closing_Stock_value,
        [EnumMember]
        Closing_Stock_value_in_Global_Currency,
        [EnumMember]
        Closing_Stock_value_in_Local_Currency,
        [EnumMember]
        Closing_Stock_value_by_FA_Tag,
        [EnumMember]
        Closing_Stock_value_by_Inventory_Tag,
        [EnumMember]
        Issued_Consumed_Quantity,
        [EnumMember]
        Last_Purchase_date,
        [EnumMember]
        Last_Purchase_date_by_FA_Tag,
        [EnumMember]
        Last_Purchase_date_by_Inventory_Tag,
        [EnumMember]
        Last_Purchase_quantity,
        [EnumMember]
        Last_Purchase_Value,
        [EnumMember]
        Last_Sales_date,
        [EnumMember]
        Last_Sales_date_by_FA_Tag,
        [EnumMember]
        Last_Sales_date_by_Inventory_Tag,
        [EnumMember]
        Last_Sale_quantity,
        [EnumMember]
        Opening_Stock_Quantity,
        [EnumMember]
        Profit,
        [EnumMember]
        Profit_by_FA_Tag,
        [EnumMember]
        Profit_in_Global_Currency,
        [EnumMember]
        Profit_in_Local_Currency,
        [EnumMember]
        Profit_Percent_On_Sales,
        [EnumMember]
        Profit_Percent_On_Sales_in_Global_Currency,
        [EnumMember]
        Profit_Percent_On_Sales_in_Local_Currency,
        [EnumMember]
        Profit_Percent_On_Sales_by_FA_Tag,
        [EnumMember]
        Purchase_Price,
        [EnumMember]
        Purchase_Price_Value1,
        [EnumMember]
        Purchase_Price_Value2,
        [EnumMember]
        Purchase_Price_Value3,
        [EnumMember]
        Purchase_Price_Value4,
        [EnumMember]
        Purchase_Price_Value5,
        [EnumMember]
        Purchase_Price_Value6,
        [EnumMember]
        Purchase_Price_Value7,
        [EnumMember]
        Purchase_Price_Value8,
        [EnumMember]
        Purchase_Price_Value9,
        [EnumMember]
        Purchase_Price_Value10,
        [EnumMember]
        Purchase_Price_Value11,
        [EnumMember]
        Purchase_Price_Value12,
        [EnumMember]
        Purchase_Price_Value13,
        [EnumMember]
        QTY_Balance,
        [EnumMember]
        Qty_in_Pending_Sales_Order,
        [EnumMember]
        Qty_in_Pending_Sales_Order_by_Inventory_Tag,
        [EnumMember]
        Qty_in_Pending_Purchase_Orders,
        [EnumMember]
        Qty_in_Pending_Purchase_Orders_in_FA_Tag,
        [EnumMember]
        Qty_in_Pending_Purchase_Orders_in_Inventory_Tag,
        [EnumMember]
        QTY_Issue,
        [EnumMember]
        QTY_Receive,
        [EnumMember]
        Qty_Reserved,
        [EnumMember]
        QTY_Return,
        [EnumMember]
        Reserved_Stocks_QTY,
        [EnumMember]
        Selling_Price_Value1,
        [EnumMember]
        Selling_Price_Value2,
        [EnumMember]
        Selling_Price_Value3,
        [EnumMember]
        Selling_Price_Value4,
        [EnumMember]
        Selling_Price_Value5,
        [EnumMember]
        Selling_Price_Value6,
        [EnumMember]
        Selling_Price_Value7,
        [EnumMember]
        Selling_Price_Value8,
        [EnumMember]
        Selling_Price_Value9,
        [EnumMember]
        Selling_Price_Value10,
        [EnumMember]
        Selling_Price_Value11,
        [EnumMember]
        Selling_Price_Value12,
        [EnumMember]
        Selling_Price_Value13,
        [EnumMember]
        Selling_Rate,
        [EnumMember]
        Stock_at_Inv_Tag,
        [EnumMember]
        Stock_at_INV_Tag_in_Global_Currency,
        [EnumMember]
        Stock_at_INV_Tag_in_Local_Currency,
        [EnumMember]
        Stock_at_INV_Tag_and_FA_Tag,
        [EnumMember]
        Stock_Stock_in_Transit,
        [EnumMember]
        Stock_Stock_in_Transit_in_Global_Currency,
        [EnumMember]
        Stock_Stock_in_Transit_in_Local_Currency,
        [EnumMember]
        Stock_Stock_in_Transit_by_FA_Tag,
        [EnumMember]
        Stock_Stock_in_Transit_by_Inventory_Tag,
        [EnumMember]
        Stock_value_at_inv_Tag,
        [EnumMember]
        Stock_value_at_INV_Tag_in_Global_Currency,
        [EnumMember]
        Stock_value_at_INV_Tag_in_Local_Currency,
        [EnumMember]
        Stock_value_at_INV_Tag_by_FA_Tag,
        [EnumMember]
        Stock_Value_by_FA_Tag,
        [EnumMember]
        Stock_Value_by_Inventory_Tag,
        [EnumMember]
        Stock_Value_in_Global_Currency,
        [EnumMember]
        Stock_Value_in_Local_Currency,
        [EnumMember]
        Total_no_of_sales,
        [EnumMember]
        Total_no_of_purchase,
        [EnumMember]
        Total_purchase_Details,
        [EnumMember]
        Total_purchase_Details_by_FA_Tag,
        [EnumMember]
        Total_purchase_Details_by_Inventory_Tag,
        [EnumMember]
        Total_purchase_Details_in_Global_Currency,
        [EnumMember]
        Total_purchase_Details_in_Local_Currency,
        [EnumMember]
        Total_Purchase_Return_in_Global_Currency_Product,
        [EnumMember]
        Total_Purchase_Return_in_Global_Currency_by_INV_Tag,
        [EnumMember]
        Total_Purchase_Return_in_Local_Currency_Product,
        [EnumMember]
        Total_Purchase_Return_in_Local_Currency_by_INV_Tag,
        [EnumMember]
        Total_Purchase_Value_in_Global_Currency_Product,
        [EnumMember]
        Total_Purchase_Value_in_Global_Currency_by_INV_Tag,
        [EnumMember]
        Total_Purchase_Value_in_Local_Currency_Product,
        [EnumMember]
        Total_Purchase_Value_in_Local_Currency_by_INV_tag,
        [EnumMember]
        Total_Sales_Details,
        [EnumMember]
        Total_Sales_Details_by_FA_Tag,
        [EnumMember]
        Total_Sales_Details_by_Inventory_Tag,
        [EnumMember]
        Total_Sales_Details_in_Global_Currency,
        [EnumMember]
        Total_Sales_Details_in_Local_Currency,
        [EnumMember]
        Total_Sales_Return_Value_in_Global_Currency_Product,
        [EnumMember]
        Total_Sales_Return_Value_in_Global_Currency_by_INV_Tag,
        [EnumMember]
        Total_Sales_Return_Value_in_Local_Currency_Product,
        [EnumMember]
        Total_Sales_Return_Value_in_Local_Currency_by_INV_Tag,
        [EnumMember]
        Total_Sales_Value_by_INV_Tag,
        [EnumMember]
        Total_Sales_Value_in_Global_Currency_Product,
        [EnumMember]
        Total_Sales_Value_in_Global_Currency_by_INV_Tag,
        [EnumMember]
        Total_Sales_Value_in_Local_Currency_Product,
        [EnumMember]
        Value_in_Pending_Purchase_Order,
        [EnumMember]
        Value_in_Pending_Purchase_Order_by_FA_Tag,
        [EnumMember]
        Value_in_Pending_Purchase_Orders_in_Local_Currency,
        [EnumMember]
        Value_in_Pending_Purchase_Orders_in_Inventory_Currency,
        [EnumMember]
        Value_in_Pending_Purchase_Orders,
        [EnumMember]
        Value_in_Pending_Purchase_Orders_by_FA_Tag,
        [EnumMember]
        Value_in_Pending_Purchase_Orders_by_Inventory_Tag,
        [EnumMember]
        Value_in_Pending_Purchase_Orders_in_Global_Currency,
        [EnumMember]
        Value_in_Pending_Sales_Order,
        [EnumMember]
        Value_in_Pending_Sales_Order_in_FA_Tag,
        [EnumMember]
        Value_in_Pending_Sales_Order_in_Inventory_Tag,
        [EnumMember]
        Value_in_Pending_Sales_Order_in_Global_Currency,
        [EnumMember]
        Value_in_Pending_Sales_Order_in_Local_Currency,
        [EnumMember]
        Value_in_Pending_Sales_Orders,
        [EnumMember]
        Value_in_Pending_Sales_Orders_by_FA_Tag,
        [EnumMember]
        Value_in_Pending_Sales_Orders_by_Inventory_Tag,
        [EnumMember]
        Value_in_Pending_Sales_Orders_in_Global_Currency,
        [EnumMember]
        Value_in_Pending_Sales_Orders_in_Local_Currency,
        [EnumMember]
        Last_Sale_rate,
        [EnumMember]
        Last_Purchase_rate,
        [EnumMember]
        Last_Sales_Rate,
        [EnumMember]
        Last_Purchase_Rate,
        [EnumMember]
        Actual_Reserved_Stocks,
        [EnumMember]
        Closing_Stock_Quantity,
        [EnumMember]
        Closing_Stock_Value,
        [EnumMember]
        Last_Purchase_doc,
        [EnumMember]
        Last_Sales_doc
    }
}

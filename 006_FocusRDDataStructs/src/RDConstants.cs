using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Report ids the final-account layouts test for. The Dr/Cr forms are the same reports laid
    /// out by debit and credit.
    /// </summary>
    internal static class ReportIds
    {
        public const uint TrialBalance = (uint)FocusReport.TrialBalance;
        public const uint ProfitAndLoss = (uint)FocusReport.ProfitAndLoss;
        public const uint BalanceSheet = (uint)FocusReport.BalanceSheet;
        public const uint TrialBalanceDrCr = 5310;
        public const uint ProfitAndLossDrCr = 5320;
    }

    /// <summary>
    /// Ids of the report record inputs (RepRecord.Inputs) that have a name: input 3 holds the
    /// FinalReportColumnType.
    /// </summary>
    internal static class RepRecField
    {
        public const int ColumnType = 3;
        public const int AddSubTotals = 4;
    }

    /// <summary>
    /// Cube column field ids that lead to an account, a product or a transaction.
    /// </summary>
    internal enum _SearchEntity
    {
        Account = 1,
        Product = 2,
        Transaction = 3
    }

    /// <summary>
    /// Report screen actions that rights can take away.
    /// </summary>
    internal enum ACTIONS
    {
        SAVE = 1,
        PRINT,
        EXPORT_EXCEL,
        EXPORT_EXCEL_DIRECT,
        EXPORT_EMAIL,
        BUSINESS_INTELLIGENCE_SHOW,
        VIEW_LIST,
        INVOICE_DESIGNER_SHOW
    }

    /// <summary>
    /// Ids of the advanced budget report's inputs.
    /// </summary>
    internal enum PropertyIDs
    {
        PeriodSelectionType = 1,
        EnableAccountingDate,
        AccountingDate,
        CalendarType,
        BudgetStatus
    }

    internal static class PropertyValues
    {
        public enum BudgetStatus
        {
            PreCommitted = 1,
            Committed,
            Spent
        }
    }

    internal static class AdvanceBudget
    {
        /// <summary>
        /// 0 is the plain layout; by year gives quarter columns, by overall year month columns.
        /// </summary>
        public enum PeriodSelectionTypes
        {
            YearlyAnnualReportByYear = 1,
            YearlyAnnualReportByOverallYear = 2
        }
    }

    /// <summary>
    /// Field ids of the created and entry date/time columns, whose values follow the client's
    /// time zone.
    /// </summary>
    internal enum TransactionPlugins
    {
        CreatedDate = VTFIELDID.FDF_CREATED_DATE,
        CreatedTime = VTFIELDID.FDF_TIME
    }

    internal enum FieldInfo
    {
        EntryDate = -20,
        EntryTime = -21
    }

    internal enum FieldId
    {
        RecordDateTimeId = -22,
        LastUpdatedDateTimeId = -23
    }

    internal enum HideColumnFieldId
    {
        AuditITransactionDate = -24,
        AuditLTransactionDate = -25
    }

    /// <summary>
    /// Id of the default grouping column.
    /// </summary>
    internal enum DefaultColumns
    {
        GrpColId = RDFIELDID.GROUPING
    }

    /// <summary>
    /// Column ids of the value columns that sort specially: Value in the grouped registers,
    /// Stock Value in stock valuation.
    /// </summary>
    internal enum ReportColumnType
    {
        Amount = 5,
        Stock = 3
    }

    /// <summary>
    /// FontClass.FontWeight code for bold.
    /// </summary>
    internal enum FontWeights : short
    {
        Bold = 1
    }
}

namespace Focus.Common.Constants
{
    /// <summary>
    /// Column alignment codes, as in Focus.RD.DataStructs.HAlignment.
    /// </summary>
    internal static class HorizontalAlign
    {
        public const int Left = (int)Focus.RD.DataStructs.HAlignment.Left;
        public const int Right = (int)Focus.RD.DataStructs.HAlignment.Right;
    }
}

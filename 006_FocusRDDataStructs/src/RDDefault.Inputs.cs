using System;
using System.Collections.Generic;
using System.Linq;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    public partial class RDDefault
    {
        /// <summary>
        /// The module of a report, from the catalogue that lists it: financial reports are Finance,
        /// inventory Common, POS and master (membership, budget) reports POS, whose input builder
        /// handles both. A number in no catalogue has no module.
        /// </summary>
        private Module GetReportModule(uint iReportId)
        {
            if (arrFAReports.Any(p => p.ID == iReportId)) return Module.Finance;
            if (arrInvReports.Any(p => p.ID == iReportId)) return Module.Common;
            if (arrPOSReports.Any(p => p.ID == iReportId) || arrMasterReports.Any(p => p.ID == iReportId)) return Module.POS;
            if (arrFixAReports.Any(p => p.ID == iReportId)) return Module.FixAssets;
            if (arrProductionReports.Any(p => p.ID == iReportId)) return Module.Production;
            if (arrWMSReports.Any(p => p.ID == iReportId)) return Module.WMS;
            if (arrQCReports.Any(p => p.ID == iReportId)) return Module.QC;
            return Module.None;
        }

        /// <summary>
        /// The prompts whose values the financial reports' own code reads, at the ids it reads
        /// them by: final accounts, cash flow, ledgers and statements (PDC choice), ageing slabs,
        /// cash, bank and PDC registers, comparative analysis and budget; ledgers, statements and
        /// ageing also prompt for the account, as the transaction-set overload does. Other
        /// reports get no prompts.
        /// </summary>
        private _Parameter[] GetFAReportInputs(uint iReportId, IdNamePair objParam, int iCompanyId)
        {
            List<_Parameter> arrParameters = new List<_Parameter>();

            switch ((FocusReport)iReportId)
            {
                case FocusReport.TrialBalance:
                case FocusReport.ProfitAndLoss:
                case FocusReport.TradingAccount:
                case FocusReport.TradingAndProfitAndLoss:
                case FocusReport.BalanceSheet:
                case FocusReport.FinalAccountSchedules:
                    // Input 1 is cast to FinalReportFormat (Comparision and Quarterly are the
                    // compare types), 3 to FinalReportColumnType; the options are their members in
                    // value order, so an option's index is its value. Schedules (592) take every
                    // level, so they have no group level.
                    arrParameters.Add(new _Parameter(1, "Format", string.Join(",", Enum.GetNames(typeof(FinalReportFormat))), ((int)FinalReportFormat.Plain).ToString()));
                    if ((FocusReport)iReportId != FocusReport.FinalAccountSchedules)
                        arrParameters.Add(new _Parameter(2, "Group level", string.Empty, ReportInputType.Number));
                    arrParameters.Add(new _Parameter(RepRecField.ColumnType, "Column type", string.Join(",", Enum.GetNames(typeof(FinalReportColumnType))), ((int)FinalReportColumnType.None).ToString()));
                    if ((FocusReport)iReportId == FocusReport.TradingAndProfitAndLoss)
                        arrParameters.Add(new _Parameter(8, "Month-wise", "0", ReportInputType.Bool));
                    if ((FocusReport)iReportId == FocusReport.ProfitAndLoss || (FocusReport)iReportId == FocusReport.TradingAndProfitAndLoss || (FocusReport)iReportId == FocusReport.BalanceSheet)
                        AddLineInputs(arrParameters);
                    break;

                case FocusReport.FundsFlow:
                case FocusReport.CashFlow:
                case FocusReport.CashFlowAnalysis:
                    arrParameters.Add(new _Parameter(3, "Indirect", "0", ReportInputType.Bool));
                    if ((FocusReport)iReportId == FocusReport.FundsFlow)
                        AddLineInputs(arrParameters);
                    break;

                case FocusReport.Ledger:
                case FocusReport.SubLedger:
                case FocusReport.LedgerDetail:
                    arrParameters.Add(new _Parameter("Account", MasterTypeId.Account, _SelectionMode.Single, string.Empty));
                    // 3 leaves the detailed PDC lines out of the totals.
                    arrParameters.Add(new _Parameter(1, "PDC", string.Empty, ReportInputType.Number));
                    break;

                case FocusReport.VendorStatements:
                case FocusReport.CustomerStatements:
                    arrParameters.Add(new _Parameter("Account", MasterTypeId.Account, _SelectionMode.Multiple, string.Empty));
                    arrParameters.Add(new _Parameter(7, "PDC", string.Empty, ReportInputType.Number));
                    break;

                case FocusReport.CashBook:
                case FocusReport.BankBook:
                case FocusReport.PettyCashBook:
                case FocusReport.PDCRecieptsRegisters:
                case FocusReport.PDCPaymentsRegisters:
                    // Voucher-wise rows lead back to the voucher header (GetBackTrackType).
                    arrParameters.Add(new _Parameter(2, "Voucher-wise", "0", ReportInputType.Bool));
                    break;

                case FocusReport.BankReconciliationStatement:
                    arrParameters.Add(new _Parameter(1, "Voucher-wise", "0", ReportInputType.Bool));
                    break;

                case FocusReport.ComprativeAnalysis:
                    arrParameters.Add(new _Parameter(1, "Year-wise", "0", ReportInputType.Bool));
                    break;

                case FocusReport.BudgetReport:
                    // 0 monthly, 1 quarterly, 2 one budget and actual pair (GetFAReportColumns).
                    arrParameters.Add(new _Parameter(1, "Period", string.Empty, ReportInputType.Number));
                    break;

                default:
                    // The customer and vendor ageing reports (the stock ones are inventory's).
                    if (IsAgeingReport(iReportId, 0))
                    {
                        arrParameters.Add(new _Parameter("Account", MasterTypeId.Account, _SelectionMode.Multiple, string.Empty));
                        // The upper days of the ageing slabs, in rising order.
                        AddSlabInputs(arrParameters, 8, 14);
                        // GetSubReportId reads the variant of the billwise and summary-by-due-date ones.
                        switch ((FocusReport)iReportId)
                        {
                            case FocusReport.VendorAgeingSummaryBillwise:
                            case FocusReport.VendorAgeingDetailsBillwise:
                            case FocusReport.VendorSummaryAgeingByDueDate:
                            case FocusReport.CustomerAgeingSummaryBillwise:
                            case FocusReport.CustomerAgeingDetailsBillwise:
                            case FocusReport.CustomerSummaryAgeingByDueDate:
                                arrParameters.Add(new _Parameter(15, "Variant", "0", ReportInputType.Bool));
                                break;
                        }
                    }
                    break;
            }
            return arrParameters.ToArray();
        }

        /// <summary>
        /// The prompts whose values the inventory reports' own code reads: the stock ageing slabs
        /// and the stock valuation breakup level, with the item prompt of the transaction-set
        /// overload. Other reports get no prompts.
        /// </summary>
        private _Parameter[] GetInventoryReportInputs(uint iReportId, IdNamePair objParam, int iCompanyId)
        {
            List<_Parameter> arrParameters = new List<_Parameter>();

            switch ((FocusReport)iReportId)
            {
                case FocusReport.StockValuation:
                    arrParameters.Add(new _Parameter("Item", MasterTypeId.Product, _SelectionMode.Multiple, string.Empty));
                    // Rows at this tree level or deeper are left out.
                    arrParameters.Add(new _Parameter(2, "Breakup level", string.Empty, ReportInputType.Number));
                    break;

                default:
                    // The stock ageing reports.
                    if (IsAgeingReport(iReportId, 0))
                    {
                        arrParameters.Add(new _Parameter("Item", MasterTypeId.Product, _SelectionMode.Multiple, string.Empty));
                        AddSlabInputs(arrParameters, 11, 17);
                    }
                    break;
            }
            return arrParameters.ToArray();
        }

        // Inputs 10 and 11 choose the standard or the extra lines of the two-sided accounts.
        private static void AddLineInputs(List<_Parameter> arrParameters)
        {
            arrParameters.Add(new _Parameter(10, "Standard lines", "1", ReportInputType.Bool));
            arrParameters.Add(new _Parameter(11, "Extra lines", "0", ReportInputType.Bool));
        }

        private static void AddSlabInputs(List<_Parameter> arrParameters, int iFirstId, int iLastId)
        {
            for (int iId = iFirstId; iId <= iLastId; iId++)
                arrParameters.Add(new _Parameter(iId, "Slab " + (iId - iFirstId + 1), string.Empty, ReportInputType.Number));
        }

        // No code here reads the inputs of these modules' reports: they have no prompts, as
        // GetReportInputs gives for a module without a builder.
        private _Parameter[] GetFixAReportInputs(uint iReportId, IdNamePair objParam) { return new _Parameter[] { }; }
        private _Parameter[] GetProductionReportInputs(uint iReportId, int iCompanyId) { return new _Parameter[] { }; }
        private _Parameter[] GetWMSReportInputs(uint iReportId, IdNamePair objParam) { return new _Parameter[] { }; }
        private _Parameter[] GetQCReportInputs(uint iReportId, int iCompanyId) { return new _Parameter[] { }; }
    }
}

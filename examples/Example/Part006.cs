/*
 * Feeds hand-built data through the report designer's conversion routines: a customised report, a
 * plain trial balance page, cell formats, amounts in words, graph points, cash-flow views and
 * formula typing. It then reads default columns and inputs, table scripts, a UAE VAT arrangement
 * and the print field catalogue. CurrentData is filled at the start and cleared both before and
 * after, and one RDConversion on the Gregorian calendar handles every conversion step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Focus.Common.DataStructs;
using Focus.RD.DataStructs;
using Focus.TranSettings.DataStructs;

namespace Example
{
    static class Part006
    {
        /// <summary>
        /// Builds a Gregorian Date and returns its int Value, the form the report data here takes
        /// for dates.
        /// </summary>
        static int D(int y, int m, int d) => new Date(y, m, d, CalendarType.Gregorean).Value;
        /// <summary>
        /// Skips cell 0, which in these rows holds the ReportRowHeader, and joins the remaining
        /// cells with " | ".
        /// </summary>
        static string Row(LineData l) => string.Join(" | ", l.CellData.Skip(1));

        public static void Run()
        {
            // The program's caller fills the session data the report designer reads.
            CurrentData.ClearBuffer();
            CurrentData cd = CurrentData.get();
            cd.CompanyId = 1;
            cd.CompanyName = "Demo Co";
            cd.CompanyAddress = "1 Main Street";
            cd.UserName = "admin";
            // Masters are given as id and name pairs, 1 for Account and 5 for Branch.
            cd.Masters = new[] { new IdNamePair(1, "Account"), new IdNamePair(5, "Branch") };
            var conv = new RDConversion(CalendarType.Gregorean);

            // customised report with groups and totals
            var cols = new[] { new IdNamePair(0, "h"), new IdNamePair(1, "Party") { Tag = MasterDataType.Text },
                new IdNamePair(2, "Amount") { Tag = MasterDataType.Numeric }, new IdNamePair(-5, "Region") { Tag = MasterDataType.Text } };
            // The layout covers FieldId 1 as text and FieldId 2 as an amount with 2 decimals.
            var rec = new RepRecord { ReportId = 70001, Inputs = new IdValuePair[0], Columns = cols,
                ReportCustomize = new _Reports { ReportId = 70001, Layout = new _Layout { Columns = new[] {
                    new _Column { ColumnId = 1, FieldId = 1, DataTypeId = MasterDataType.Text },
                    new _Column { ColumnId = 2, FieldId = 2, DataTypeId = MasterDataType.Amount, DecimalInColumn = 2 } } } } };
            // ExtraColumns has one entry per column in the same order, with FieldIds matching the
            // column ids. The rows put North twice and South once, so a grouping by Region would
            // total North at 100.5 + 20 = 120.5 and South at 5.
            var m = new ReportMatrix { EndOfFile = true, Columns = cols,
                ExtraColumns = new[] { new FieldData(), new FieldData { FieldId = 1 }, new FieldData { FieldId = 2 }, new FieldData { FieldId = -5 } },
                ColumnData = new[] { new object[] { new ReportRowHeader { RowType = ReportRowType.Data }, "Acme", 100.5m, "North" }, new object[] { new ReportRowHeader { RowType = ReportRowType.Data }, "Beta", 20m, "North" },
                    new object[] { new ReportRowHeader { RowType = ReportRowType.Data }, "Cee", 5m, "South" } }.Select(c => new LineData { CellData = c }).ToArray() };
            Console.WriteLine("Customised report: " + string.Join("; ", conv.ApplyCustomization(m, rec, new RDPreferenceData(0, false, true)).ColumnData.Select(Row)));

            // trial balance, plain format
            var tb = new RepRecord { ReportId = (uint)FocusReport.TrialBalance, RowsPerPage = 100, Inputs = new[] { new IdValuePair(1, (int)FinalReportFormat.Plain) } };
            // Credits are held as negative numbers, so Cash's 150 debit and Capital's -150 credit
            // balance to zero, as do the totals passed next.
            var tree = new Dictionary<int, FinalAccountTreeData> {
                { 1, new FinalAccountTreeData { MasterId = 1, AccountName = "Cash", Debit = 150m, DebitYTD = 150m } },
                { 2, new FinalAccountTreeData { MasterId = 2, AccountName = "Capital", Credit = -150m, CreditYTD = -150m } } };
            // ref arguments must be assigned before the call; page is the matrix filled by it and
            // read on the next print line.
            bool bCredit = false; int iRow = 0, iCrRow = 0; var page = new ReportMatrix(); var level = new IdValuePair(0, false);
            conv.SetReportMatrixData(tb, tree, new FinalAccountTreeData { Debit = 150m, Credit = -150m, DebitYTD = 150m, CreditYTD = -150m },
                ref bCredit, ref iRow, ref iCrRow, ref page, null, false, false, null, 0, ref level, false, false);
            // Prints cell 1 with cells 4 and 5 under the labels Dr and Cr.
            Console.WriteLine("Trial balance: " + string.Join("; ", page.ColumnData.Select(l => l.CellData[1] + " Dr " + l.CellData[4] + " Cr " + l.CellData[5])));

            // cell rules
            Console.WriteLine("Cells: " + conv.ApplySettingOnData(-75m, new _Column { DataTypeId = MasterDataType.Amount, DecimalInColumn = 2, ColumnAlignment = 2 << 5 })
                + ", " + conv.SetDateFormat(StandardDataFormat.DDMMMYY, D(2024, 3, 5), "-"));

            // amount in words
            var txt = new StaticTextClass { DataType = MasterDataType.Amount, DecimalInColumn = 2 };
            // The three calls differ in value, the second argument and the trailing flag, and the
            // same text settings are passed to each.
            Console.WriteLine("In words: " + conv.GetAmountInWords("1250.5", 0, txt) + " / " + conv.GetAmountInWords("250000", 0, txt, true) + " / " + conv.GetAmountInWords("125", 1, txt));

            // graph data
            var g = new ReportMatrix { Columns = new[] { new IdNamePair(0, "h"), new IdNamePair(1, "Region") { Tag = MasterDataType.Text }, new IdNamePair(2, "Sales") { Tag = MasterDataType.DecimalValue } },
                ColumnData = new[] { new object[] { new ReportRowHeader { RowType = ReportRowType.Data }, "North", 100.0 }, new object[] { new ReportRowHeader { RowType = ReportRowType.Data }, "South", 30.0 } }.Select(c => new LineData { CellData = c }).ToArray() };
            // Takes the first series only, two points: North 100 and South 30.
            Console.WriteLine("Graph: " + string.Join(", ", conv.PrepareGraphData(null, g, false)[0].Select(p => p.Key + "=" + p.Value)));

            // cash flow and formula typing
            var cf = new CashFlowMatrix { LineData = new[] {
                new CashFlowSetData { SetType = CashFlowSetType.AccountReceivable, ID = 1, Name = "Invoice 7", Date = D(2024, 3, 1), Amount = 50 },
                new CashFlowSetData { SetType = CashFlowSetType.AccountPayable, ID = 2, Name = "Bill 3", Date = D(2024, 3, 2), Amount = -30 } } };
            // Prints element 2 of the daily list under the 2 March label; detail rows go through
            // Row, so their header cell is left out.
            Console.WriteLine("Cash flow 2 Mar (open, in, out, close): " + string.Join(", ", conv.GetDailyCashFlow(cf, 3, 2024, CalendarType.Gregorean)[2].Select(p => p.Value))
                + "; detail: " + string.Join("; ", conv.GetDetailCashFlow(cf, D(2024, 3, 1), D(2024, 3, 31), 0, 100).Select(Row))
                + "; formula types: " + conv.GetTypeOfFormula("12") + ", " + conv.GetTypeOfFormula("sqlmf1"));

            // default columns and inputs
            var def = new RDDefault();
            // Hidden columns are filtered out before the names are printed.
            Console.WriteLine("Ledger columns: " + string.Join(", ", def.GetFAReportColumns((uint)FocusReport.Ledger, null).Where(c => !c.Hidden).Select(c => c.Name))
                + "; member points expiry inputs: " + string.Join(", ", def.GetReportInputs((uint)FocusReport.MemberPointsExpiry, null, cd.CompanyId).Select(p => p.FieldName))
                + "; trial balance is summary: " + def.IsSummaryReport((uint)FocusReport.TrialBalance));

            // table scripts
            var tables = new RDDbMntTables().GetRDTables(new[] { 0, 1 });
            Console.WriteLine("Table scripts: " + tables.Length + ", first " + tables[0].Tag + ", alters " + new RDDbMntTables().GetRDAlters(1).Length);

            // VAT return (UAE)
            var line = new VATReturnData { TaxCode = "SR", Jurisdiction = "Dubai", Grouping = "1.b Standard rated supplies in Dubai", TaxableAmount = 1000m, VATAmount = 50m };
            // The same line object is passed twice, so the arranged return is built from two
            // copies of 1000 taxable and 50 VAT.
            var vat = new VatCommon().ArrangeDataForUAE(new[] { line, line }, new VATAuditFileInput());
            Console.WriteLine("UAE return: DXB " + vat.BodyData["DXB"].Amount + " VAT " + vat.BodyData["DXB"].VATAmount);

            // print field catalogue
            var groups = new RDPrintCommon().GetReportInputFields(new RepRecord { ReportId = (uint)FocusReport.Ledger, StartingDate = D(2024, 3, 1), EndingDate = D(2024, 3, 31) },
                new ReportPrintInput { ReportName = "Ledger", UserName = cd.UserName }, new[] { "0-30", "31-60" });
            // Each group prints its name and field count, and the first value of the group's first
            // field is printed under the company label.
            Console.WriteLine("Print fields: " + string.Join("; ", groups.Select(gr => gr.GroupName + " (" + gr.Fields.Length + ")")) + "; company " + groups[0].Fields[0].Values[0]);
            // Clears the session filled at the start so later code does not find this run's
            // values.
            CurrentData.ClearBuffer();
        }
    }
}

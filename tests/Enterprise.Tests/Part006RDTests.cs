/*
 * Exercises the report-design conversion layer through xUnit facts: grouping and customisation of
 * report matrices, paged final-account layouts, cell formatting, filter logic, financial-year
 * ranges, amounts in words, graph and cash-flow data, default columns and inputs, table scripts,
 * VAT return totals and print fields. Most facts build a ReportMatrix or an account tree by hand,
 * call one RDConversion, RDDefault, RDPrintCommon, RDDbMntTables or VatCommon method, and compare
 * the output row by row as text joined with "|". The paged facts keep the running position in the
 * ref variables passed to SetReportMatrixData and reset them before each new report. The last fact
 * writes to the shared CurrentData buffer and clears it before and after.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;
using Focus.RD.DataStructs;
using Focus.TranSettings.DataStructs;
using Xunit;

namespace Enterprise.Tests
{
    public class Part006RDTests
    {
        /// <summary>
        /// Builds a Gregorian Date and returns its integer Value, the form in which every date in
        /// these facts is passed and compared.
        /// </summary>
        static int D(int y, int m, int d) => new Date(y, m, d, CalendarType.Gregorean).Value;
        /// <summary>
        /// Drops element 0 of a row, which in the rows these facts build is the ReportRowHeader, so
        /// only the visible cells are compared.
        /// </summary>
        static object[] Cells(LineData l) => l.CellData.Skip(1).ToArray();

        // Party, Amount and Region rows as a report sends them (data rows), grouped on Region (-5).
        static ReportMatrix Grouped(params object[][] rows) => new ReportMatrix { EndOfFile = true,
            Columns = new[] { new IdNamePair(0, "h"), new IdNamePair(1, "Party") { Tag = MasterDataType.Text },
                new IdNamePair(2, "Amount") { Tag = MasterDataType.Numeric }, new IdNamePair(-5, "Region") { Tag = MasterDataType.Text } },
            ExtraColumns = new[] { new FieldData(), new FieldData { FieldId = 1, DataType = MasterDataType.Text }, new FieldData { FieldId = 2, DataType = MasterDataType.Numeric }, new FieldData { FieldId = -5, DataType = MasterDataType.Text } },
            ColumnData = rows.Select(c => new LineData { CellData = new object[] { new ReportRowHeader { RowType = ReportRowType.Data } }.Concat(c).ToArray() }).ToArray() };

        /// <summary>
        /// Runs ApplyCustomization with a layout that shows only Party (text) and Amount (two
        /// decimals), optionally with row-conditional formats. It fails the fact if the result
        /// reports an error, and renders each output row as its cells joined by "|". Region (-5) is
        /// left out of the layout; in the expected output it appears only as heading rows such as
        /// "North|".
        /// </summary>
        static string[] Customize(ReportMatrix m, params _Format[] rowConditions)
        {
            // Report id 70001 is set both on the record and on its customisation, and the record
            // takes the matrix's own columns.
            var rec = new RepRecord { ReportId = 70001, Inputs = new IdValuePair[0], Columns = m.Columns,
                ReportCustomize = new _Reports { ReportId = 70001, Layout = new _Layout { RowConditional = rowConditions, Columns = new[] {
                    new _Column { ColumnId = 1, FieldId = 1, DataTypeId = MasterDataType.Text },
                    new _Column { ColumnId = 2, FieldId = 2, DataTypeId = MasterDataType.Amount, DecimalInColumn = 2 } } } } };
            var r = new RDConversion(CalendarType.Gregorean).ApplyCustomization(m, rec, new RDPreferenceData(0, false, true));
            // The result's message is passed as the assertion text, so a failing customisation
            // shows its reason.
            Assert.False(r.Error, r.Message);
            return r.ColumnData.Select(l => string.Join("|", Cells(l))).ToArray();
        }

        [Fact]
        public void CustomizationGroupsRowsWithSubTotalsAndTotal()
        {
            // Worked through: North holds Acme 100.50 and Beta 20.00, giving a sub total of
            // 120.50; South holds Cee 5.00; the grand total is 120.50 + 5.00 = 125.50. Each group
            // opens with its Region value and an empty amount cell.
            Assert.Equal(new[] { "North|", "Acme|100.50", "Beta|20.00", "Sub Total|120.50", "South|", "Cee|5.00", "Sub Total|5.00", "Total|125.50" },
                Customize(Grouped(new object[] { "Acme", 100.5m, "North" }, new object[] { "Beta", 20m, "North" }, new object[] { "Cee", 5m, "South" })));
            // The extra columns the customisation reads keep their ids and types through the data-contract serializer.
            var ser = new DataContractSerializer(typeof(ReportMatrix)); var ms = new MemoryStream();
            // Only ExtraColumns are serialized. ms.Position is rewound to 0 so ReadObject starts
            // at the beginning of what was just written.
            var sent = Grouped().ExtraColumns; ser.WriteObject(ms, new ReportMatrix { ExtraColumns = sent }); ms.Position = 0;
            // Columns are compared as FieldId:DataType strings, so both the id and the numeric
            // data type must survive the round trip for all four columns, the blank first one
            // included.
            Assert.Equal(sent.Select(f => f.FieldId + ":" + (int)f.DataType), ((ReportMatrix)ser.ReadObject(ms)).ExtraColumns.Select(f => f.FieldId + ":" + (int)f.DataType));
        }

        [Fact]
        public void RowConditionMarksDataRowsNotTotals()
        {
            // The format fires when field 2 (Amount) is greater than 900 and writes its LabelText
            // into column 1; its font is the default font turned into bytes.
            var top = new _Format { SetColumnId = 1, LabelText = "TOP", Font = FConvert.ObjectToByteArray(FConvert.GetDefaultFont()), Conditions = new[] { new _Filter { FieldId = 2, Operator = Operator.GreaterThan, CompareValue = "900" } } };
            // Only Acme (950) passes, so its Party cell reads TOP while its amount stays 950.00.
            // The North sub total 970.00 (950 + 20) and the grand total 975.00 also exceed 900,
            // yet neither total row is relabelled.
            Assert.Equal(new[] { "North|", "TOP|950.00", "Beta|20.00", "Sub Total|970.00", "South|", "Cee|5.00", "Sub Total|5.00", "Total|975.00" },
                Customize(Grouped(new object[] { "Acme", 950m, "North" }, new object[] { "Beta", 20m, "North" }, new object[] { "Cee", 5m, "South" }), top));
        }

        [Fact]
        public void AverageColumnWithFinalFormulaShowsTheFormulaInTheGrandTotal()
        {
            // Sales grouped by customer (524): Margin % averages the rows in each group; its final formula gives the grand total.
            var cols = new[] { new IdNamePair(0, "h"), new IdNamePair(1, "Party") { Tag = MasterDataType.Text }, new IdNamePair(2, "Sales") { Tag = MasterDataType.Numeric },
                new IdNamePair(3, "Cost") { Tag = MasterDataType.Numeric }, new IdNamePair(-2, "Margin") { Tag = MasterDataType.Numeric }, new IdNamePair(-5, "Region") { Tag = MasterDataType.Text } };
            // Every extra column here is a FieldData carrying only the column id, with no data
            // type, unlike the Grouped helper.
            var m = new ReportMatrix { EndOfFile = true, Columns = cols, ExtraColumns = cols.Select(c => new FieldData { FieldId = c.ID }).ToArray(),
                ColumnData = new[] { new object[] { "A", 100m, 80m, 20m, "North" }, new object[] { "B", 200m, 140m, 30m, "North" }, new object[] { "C", 300m, 255m, 15m, "South" } }
                    .Select(c => new LineData { CellData = new object[] { new ReportRowHeader { RowType = ReportRowType.Data } }.Concat(c).ToArray() }).ToArray() };
            // Layout column 4 shows Margin (-2) with an Average column function and the formula
            // (c2-c3)*100/c2 over Sales and Cost.
            var rec = new RepRecord { ReportId = (uint)FocusReport.SalesGroupedByCustomer, Inputs = new IdValuePair[0], Columns = cols, ReportCustomize = new _Reports { ReportId = (uint)FocusReport.SalesGroupedByCustomer, Layout = new _Layout { Columns = new[] {
                new _Column { ColumnId = 1, FieldId = 1, DataTypeId = MasterDataType.Text },
                new _Column { ColumnId = 2, FieldId = 2, DataTypeId = MasterDataType.Amount, DecimalInColumn = 2 },
                new _Column { ColumnId = 3, FieldId = 3, DataTypeId = MasterDataType.Amount, DecimalInColumn = 2 },
                new _Column { ColumnId = 4, FieldId = -2, DataTypeId = MasterDataType.Amount, DecimalInColumn = 2, Formula = "(c2-c3)*100/c2",
                    ColumnFunction = new _ColumnFunction { Function = AggregateFunction.Average } } } } } };
            var r = new RDConversion(CalendarType.Gregorean).ApplyCustomization(m, rec, new RDPreferenceData(0, false, true));
            Assert.False(r.Error, r.Message);
            // Worked through: North sums Sales 100 + 200 = 300 and Cost 80 + 140 = 220, and
            // averages margins 20 and 30 to 25.00; South's single row gives 15.00. The grand total
            // applies the formula to the summed columns: (600 - 475) * 100 / 600 = 20.83, not the
            // row average 21.67.
            Assert.Equal(new[] { "Sub Total|300.00|220.00|25.00", "Sub Total|300.00|255.00|15.00", "Total|600.00|475.00|20.83" },
                r.ColumnData.Where(l => Cells(l)[0] is string s && s.Contains("Total")).Select(l => string.Join("|", Cells(l))));
        }

        [Fact]
        public void TrialBalancePlainFormatListsAccountsAndGrandTotal()
        {
            // Input 1 selects the final-report format; RowsPerPage is large enough for every row
            // to fit on one page.
            var rec = new RepRecord { ReportId = (uint)FocusReport.TrialBalance, RowsPerPage = 100, Inputs = new[] { new IdValuePair(1, (int)FinalReportFormat.Plain) } };
            var tree = new Dictionary<int, FinalAccountTreeData> {
                { 1, new FinalAccountTreeData { MasterId = 1, AccountName = "Cash", Debit = 150m, DebitYTD = 150m } },
                { 2, new FinalAccountTreeData { MasterId = 2, AccountName = "Capital", Credit = -150m, CreditYTD = -150m } } };
            var total = new FinalAccountTreeData { Debit = 150m, Credit = -150m, DebitYTD = 150m, CreditYTD = -150m };
            // bCredit, iRow, iCrRow, page and level hold the paging position between calls and
            // start at false, 0, 0, an empty matrix and level 0.
            bool bCredit = false; int iRow = 0, iCrRow = 0; var page = new ReportMatrix(); var level = new IdValuePair(0, false);
            // The optional arguments are null, false or 0 here; the 0 just before ref level is the
            // year id, which the second-year case later passes as 1.
            new RDConversion(CalendarType.Gregorean).SetReportMatrixData(rec, tree, total, ref bCredit, ref iRow, ref iCrRow, ref page, null, false, false, null, 0, ref level, false, false);
            Assert.True(page.EndOfFile);
            // Cell 1 holds the name, cell 4 the debit and cell 5 the credit. The credit balance
            // stays negative as stored in the tree, and the grand total row shows 150 and -150.
            Assert.Equal(new[] { "Cash|150|0", "Capital|0|-150", "Grand Total|150|-150" },
                page.ColumnData.Select(l => l.CellData[1] + "|" + l.CellData[4] + "|" + l.CellData[5]));

            // Comparison format: each side's grand total adds the YTD of all its level-0 groups, and its
            // difference to last year is taken on YTD as in the rows.
            tree = new Dictionary<int, FinalAccountTreeData> {
                { 1, new FinalAccountTreeData { MasterId = 1, AccountName = "Cash", IsGroup = true, Debit = 150m, DebitYTD = 300m, LastYearData = new LastYearAccountData { LastYearDebitBase = 100m } } },
                { 2, new FinalAccountTreeData { MasterId = 2, AccountName = "Debtors", IsGroup = true, Debit = 100m, DebitYTD = 200m, LastYearData = new LastYearAccountData { LastYearDebitBase = 100m } } },
                { 3, new FinalAccountTreeData { MasterId = 3, AccountName = "Capital", IsGroup = true, Credit = -250m, CreditYTD = -500m, LastYearData = new LastYearAccountData { LastYearCreditBase = -200m } } } };
            total = new FinalAccountTreeData { Debit = 250m, Credit = -250m, DebitYTD = 500m, CreditYTD = -500m };
            // Input 2 gives the number of levels, here 1; the later two- and three-level cases
            // pass 2 and 3.
            rec = new RepRecord { ReportId = (uint)FocusReport.BalanceSheet, RowsPerPage = 100, Inputs = new[] { new IdValuePair(1, (int)FinalReportFormat.Comparision), new IdValuePair(2, 1) } };
            bCredit = false; iRow = 0; page = new ReportMatrix(); level = new IdValuePair(0, false);
            new RDConversion(CalendarType.Gregorean).SetReportMatrixData(rec, tree, total, ref bCredit, ref iRow, ref iCrRow, ref page, null, false, false, null, 0, ref level, false, false);
            // Debit side: YTD 300 + 200 = 500, last year 100 + 100 = 200, difference 500 - 200 =
            // 300. Credit side: -500, last year -200, difference -300. Only rows whose cell 1 is
            // Grand Total are compared.
            Assert.Equal(new[] { "500|200|300", "-500|-200|-300" },
                page.ColumnData.Where(l => "Grand Total".Equals(l.CellData[1])).Select(l => l.CellData[2] + "|" + l.CellData[3] + "|" + l.CellData[4]));

            // A report request with a comparison period sent through the data-contract serializer arrives and sets the previous period.
            var ser = new DataContractSerializer(typeof(RepRecord)); var ms = new MemoryStream();
            // The comparison period is a quarter of the previous year, flagged IsPreviousYear,
            // sent with a first-quarter report period.
            ser.WriteObject(ms, new RepRecord { ReportId = (uint)FocusReport.BalanceSheet, StartingDate = D(2024, 4, 1), EndingDate = D(2024, 6, 30), Inputs = new[] { new IdValuePair(1, 4) },
                CompareData = new ComparePeriod { StartDate = D(2023, 10, 1), EndDate = D(2023, 12, 31), IsPreviousYear = true } });
            // The period is read from the deserialized record, not from the one sent, so the check
            // covers the serializer round trip.
            ms.Position = 0; rec = (RepRecord)ser.ReadObject(ms); var compare = rec.CompareData;
            int ppStart = 0, ppEnd = 0, pyStart = 0, pyEnd = 0, ytdStart = 0, pyYtdStart = 0;
            // The six ref ints receive previous-period, previous-year and year-to-date bounds;
            // only the previous-period pair is checked, and it must equal the sent StartDate and
            // EndDate.
            new RDConversion(CalendarType.Gregorean).getComparePeriods(rec, CalendarType.Gregorean, 0, ref ppStart, ref ppEnd, ref pyStart, ref pyEnd, ref ytdStart, ref pyYtdStart);
            Assert.Equal(new[] { D(2023, 10, 1), D(2023, 12, 31) }, new[] { ppStart, ppEnd });
            Assert.True(compare.IsPreviousYear);

            // Vertical format with monthly columns (input 3 = 1), one dimension master and one extra field:
            // each row's extra value takes the last cell of the row.
            tree = new Dictionary<int, FinalAccountTreeData> {
                { 1, new FinalAccountTreeData { MasterId = 1, AccountName = "Cash", Debit = 150m, DebitYTD = 150m, ExtraValues = new object[] { "X1" } } },
                { 2, new FinalAccountTreeData { MasterId = 2, AccountName = "Capital", Credit = -150m, CreditYTD = -150m, ExtraValues = new object[] { "X2" } } } };
            total = new FinalAccountTreeData { Debit = 150m, Credit = -150m, DebitYTD = 150m, CreditYTD = -150m };
            // Input 3 = 1 selects monthly columns; the call below also passes one dimension master
            // (id 5, Branch) and one extra FieldData.
            rec = new RepRecord { ReportId = (uint)FocusReport.BalanceSheet, RowsPerPage = 100, Inputs = new[] { new IdValuePair(1, (int)FinalReportFormat.Vertical), new IdValuePair(3, 1) } };
            bCredit = false; iRow = 0; page = new ReportMatrix(); level = new IdValuePair(0, false);
            new RDConversion(CalendarType.Gregorean).SetReportMatrixData(rec, tree, total, ref bCredit, ref iRow, ref iCrRow, ref page, new[] { new IdNamePair(5, "Branch") }, false, false,
                new[] { new FieldData { FieldId = 1 } }, 0, ref level, false, false);
            // Rows are picked by containing an extra value; Capital's row is expected before
            // Cash's.
            Assert.Equal(new[] { "Capital|X2", "Cash|X1" }, page.ColumnData.Where(l => l.CellData.Contains("X1") || l.CellData.Contains("X2")).Select(l => l.CellData[1] + "|" + l.CellData.Last()));
            // The same in format 2 (input 3 = 2) without dimension masters: the extra value follows the ten static cells.
            rec = new RepRecord { ReportId = (uint)FocusReport.BalanceSheet, RowsPerPage = 100, Inputs = new[] { new IdValuePair(1, (int)FinalReportFormat.Vertical), new IdValuePair(3, 2) } };
            bCredit = false; iRow = 0; page = new ReportMatrix(); level = new IdValuePair(0, false);
            // No dimension masters are passed this time (null), unlike the monthly run above.
            new RDConversion(CalendarType.Gregorean).SetReportMatrixData(rec, tree, total, ref bCredit, ref iRow, ref iCrRow, ref page, null, false, false,
                new[] { new FieldData { FieldId = 1 } }, 0, ref level, false, false);
            Assert.Equal(new[] { "Capital|X2", "Cash|X1" }, page.ColumnData.Where(l => l.CellData.Contains("X1") || l.CellData.Contains("X2")).Select(l => l.CellData[1] + "|" + l.CellData[10]));

            // Horizontal format with more credit rows than debit rows: every credit row gets its own line.
            tree = new Dictionary<int, FinalAccountTreeData>();
            // Each tuple gives an account, its level and its signed balance: a negative one
            // becomes Credit and CreditYTD, a positive one Debit and DebitYTD, and level 0 rows
            // are groups. Keys and MasterIds run from 1 in list order, since tree.Count is read
            // before each Add.
            foreach (var (name, lvl, amt) in new[] { ("Liabilities", 0, -1000m), ("Share capital", 1, -500m), ("Bank loan", 1, -300m), ("Creditors", 1, -200m), ("Assets", 0, 1000m), ("Cash", 1, 1000m) })
                tree.Add(tree.Count + 1, new FinalAccountTreeData { MasterId = tree.Count + 1, AccountName = name, Level = lvl, IsGroup = lvl == 0,
                    Debit = amt > 0 ? amt : 0, DebitYTD = amt > 0 ? amt : 0, Credit = amt < 0 ? amt : 0, CreditYTD = amt < 0 ? amt : 0 });
            total = new FinalAccountTreeData { Debit = 1000m, Credit = -1000m, DebitYTD = 1000m, CreditYTD = -1000m };
            rec = new RepRecord { ReportId = (uint)FocusReport.BalanceSheet, RowsPerPage = 100, Inputs = new[] { new IdValuePair(1, (int)FinalReportFormat.Horizontal), new IdValuePair(2, 2) } };
            // From here on iCrRow is reset along with iRow before each horizontal run.
            bCredit = false; iRow = 0; iCrRow = 0; page = new ReportMatrix(); level = new IdValuePair(0, false);
            new RDConversion(CalendarType.Gregorean).SetReportMatrixData(rec, tree, total, ref bCredit, ref iRow, ref iCrRow, ref page, null, false, false, null, 0, ref level, false, false);
            // Cell 3 holds the credit-side name, trimmed before comparing, and cell 6 its amount.
            // Four credit rows stand against two debit rows (Assets, Cash), yet each credit row
            // appears on a line of its own.
            Assert.Equal(new[] { "Liabilities|-1000", "Share capital|-500", "Bank loan|-300", "Creditors|-200" },
                page.ColumnData.Where(l => l.CellData[3] != null).Select(l => l.CellData[3].ToString().Trim() + "|" + l.CellData[6]));
            // International format (input 11): a debit balance under the liabilities shows in brackets, also on an added credit row.
            tree = new Dictionary<int, FinalAccountTreeData>();
            foreach (var (name, lvl, amt) in new[] { ("Liabilities", 0, -1000m), ("Share capital", 1, -700m), ("Bank loan", 1, -400m), ("Advance", 1, 100m), ("Assets", 0, 1000m), ("Cash", 1, 1000m) })
                tree.Add(tree.Count + 1, new FinalAccountTreeData { MasterId = tree.Count + 1, AccountName = name, Level = lvl, IsGroup = lvl == 0,
                    Debit = amt > 0 ? amt : 0, DebitYTD = amt > 0 ? amt : 0, Credit = amt < 0 ? amt : 0, CreditYTD = amt < 0 ? amt : 0 });
            // Input 11 = 1 turns on the international format; the level count stays at two.
            rec = new RepRecord { ReportId = (uint)FocusReport.BalanceSheet, RowsPerPage = 100, Inputs = new[] { new IdValuePair(1, (int)FinalReportFormat.Horizontal), new IdValuePair(2, 2), new IdValuePair(11, 1) } };
            bCredit = false; iRow = 0; iCrRow = 0; page = new ReportMatrix(); level = new IdValuePair(0, false);
            new RDConversion(CalendarType.Gregorean).SetReportMatrixData(rec, tree, total, ref bCredit, ref iRow, ref iCrRow, ref page, null, false, false, null, 0, ref level, false, false);
            // Advance holds a debit of 100 under the credit-side Liabilities group and is expected
            // as (100) rather than a signed number, on a line beyond the two debit rows.
            Assert.Equal(new[] { "Liabilities|-1000", "Share capital|-700", "Bank loan|-400", "Advance|(100)" },
                page.ColumnData.Where(l => l.CellData[3] != null).Select(l => l.CellData[3].ToString().Trim() + "|" + l.CellData[6]));
            // The same with standard lines (input 10) at three levels, where a group closes after the debit rows ran out.
            tree = new Dictionary<int, FinalAccountTreeData>();
            foreach (var (name, lvl, grp, amt) in new[] { ("Liabilities", 0, true, -1000m), ("Capital", 1, true, -700m), ("Share capital", 2, false, -700m), ("Loans", 1, true, -300m), ("Bank loan", 2, false, -300m), ("Assets", 0, true, 1000m), ("Cash", 1, false, 1000m) })
                tree.Add(tree.Count + 1, new FinalAccountTreeData { MasterId = tree.Count + 1, AccountName = name, Level = lvl, IsGroup = grp,
                    Debit = amt > 0 ? amt : 0, DebitYTD = amt > 0 ? amt : 0, Credit = amt < 0 ? amt : 0, CreditYTD = amt < 0 ? amt : 0 });
            // Input 2 = 3 gives three levels and input 10 = 1 adds standard lines.
            rec = new RepRecord { ReportId = (uint)FocusReport.BalanceSheet, RowsPerPage = 100, Inputs = new[] { new IdValuePair(1, (int)FinalReportFormat.Horizontal), new IdValuePair(2, 3), new IdValuePair(10, 1) } };
            bCredit = false; iRow = 0; iCrRow = 0; page = new ReportMatrix(); level = new IdValuePair(0, false);
            new RDConversion(CalendarType.Gregorean).SetReportMatrixData(rec, tree, total, ref bCredit, ref iRow, ref iCrRow, ref page, null, false, false, null, 0, ref level, false, false);
            // Only credit-side names are listed: each level-1 group closes with a Sub Total line
            // carrying its name, and Sub Total Liabilities comes last, after the debit side's two
            // rows have run out.
            Assert.Equal(new[] { "Liabilities", "Capital", "Share capital", "Sub Total Capital", "Loans", "Bank loan", "Sub Total Loans", "Sub Total Liabilities" },
                page.ColumnData.Where(l => l.CellData[3] != null).Select(l => l.CellData[3].ToString().Trim()));
            // Two groups close at once as the debit rows run out: both subtotals come before the next head.
            tree = new Dictionary<int, FinalAccountTreeData>();
            // Five credit rows stand against three debit rows; rec is reused from the
            // standard-lines case and total from the earlier 1000/-1000 tree.
            foreach (var (name, lvl, grp, amt) in new[] { ("Liabilities", 0, true, -700m), ("Capital", 1, true, -700m), ("Share capital", 2, false, -700m), ("Equity", 0, true, -300m), ("Reserves", 1, false, -300m), ("Assets", 0, true, 1000m), ("Cash", 1, false, 400m), ("Bank", 1, false, 600m) })
                tree.Add(tree.Count + 1, new FinalAccountTreeData { MasterId = tree.Count + 1, AccountName = name, Level = lvl, IsGroup = grp,
                    Debit = amt > 0 ? amt : 0, DebitYTD = amt > 0 ? amt : 0, Credit = amt < 0 ? amt : 0, CreditYTD = amt < 0 ? amt : 0 });
            bCredit = false; iRow = 0; iCrRow = 0; page = new ReportMatrix(); level = new IdValuePair(0, false);
            new RDConversion(CalendarType.Gregorean).SetReportMatrixData(rec, tree, total, ref bCredit, ref iRow, ref iCrRow, ref page, null, false, false, null, 0, ref level, false, false);
            // Sub Total Capital and Sub Total Liabilities follow Share capital together, before
            // Equity opens its own group.
            Assert.Equal(new[] { "Liabilities", "Capital", "Share capital", "Sub Total Capital", "Sub Total Liabilities", "Equity", "Reserves", "Sub Total Equity" },
                page.ColumnData.Where(l => l.CellData[3] != null).Select(l => l.CellData[3].ToString().Trim()));

            // Plain balance sheet of a company in its second year (year id 1) has last-year and budget cells:
            // the grand total keeps last year's local credit (34) and puts the budget after it (35).
            tree = new Dictionary<int, FinalAccountTreeData> {
                { 1, new FinalAccountTreeData { MasterId = 1, AccountName = "Cash", Debit = 150m, DebitYTD = 150m, LastYearData = new LastYearAccountData() } },
                { 2, new FinalAccountTreeData { MasterId = 2, AccountName = "Capital", Credit = -150m, CreditYTD = -150m, LastYearData = new LastYearAccountData() } } };
            // Only the total carries last-year local amounts and a budget; the rows carry empty
            // LastYearAccountData.
            total = new FinalAccountTreeData { Debit = 150m, Credit = -150m, DebitYTD = 150m, CreditYTD = -150m, BudgetDefine = 500m,
                LastYearData = new LastYearAccountData { LastYearDebitLocal = 70m, LastYearCreditLocal = -70m } };
            rec = new RepRecord { ReportId = (uint)FocusReport.BalanceSheet, RowsPerPage = 100, Inputs = new[] { new IdValuePair(1, (int)FinalReportFormat.Plain) } };
            bCredit = false; iRow = 0; page = new ReportMatrix(); level = new IdValuePair(0, false);
            // The 1 before ref level is the year id of the company's second year.
            new RDConversion(CalendarType.Gregorean).SetReportMatrixData(rec, tree, total, ref bCredit, ref iRow, ref iCrRow, ref page, null, false, false, null, 1, ref level, false, false);
            var grand = page.ColumnData.Last().CellData;
            // Cells 33 and 34 hold last year's local debit and credit (70, -70) and cell 35 the
            // budget 500, all taken from the total passed in.
            Assert.Equal(new object[] { "Grand Total", 70m, -70m, 500m }, new[] { grand[1], grand[33], grand[34], grand[35] });
        }

        [Fact]
        public void PagesResumeAfterTheLastPrintedRow()
        {
            // One RDConversion serves every page, so paging must hold up when the instance is
            // reused.
            var conv = new RDConversion(CalendarType.Gregorean);
            // RowsPerPage = 1 allows a single row per call.
            var rec = new RepRecord { ReportId = (uint)FocusReport.TrialBalance, RowsPerPage = 1, Inputs = new[] { new IdValuePair(1, (int)FinalReportFormat.Plain) } };
            var tree = new Dictionary<int, FinalAccountTreeData> {
                { 1, new FinalAccountTreeData { MasterId = 1, AccountName = "Assets", Debit = 150m, DebitYTD = 150m } },
                { 2, new FinalAccountTreeData { MasterId = 2, AccountName = "Liabilities", Credit = -100m, CreditYTD = -100m } },
                { 3, new FinalAccountTreeData { MasterId = 3, AccountName = "Capital", Credit = -50m, CreditYTD = -50m } } };
            var total = new FinalAccountTreeData { Debit = 150m, Credit = -150m, DebitYTD = 150m, CreditYTD = -150m };
            bool bCredit = false; int iRow = 0, iCrRow = 0; var level = new IdValuePair(0, false); var names = new List<object>();
            // At most six calls are made; each gets a new empty page while the ref counters carry
            // where the last page stopped, and the loop ends on the page flagged EndOfFile.
            for (int p = 0; p < 6; p++)
            {
                var page = new ReportMatrix();
                conv.SetReportMatrixData(rec, tree, total, ref bCredit, ref iRow, ref iCrRow, ref page, null, false, false, null, 0, ref level, false, false);
                names.AddRange(page.ColumnData.Select(l => l.CellData[1]));
                if (page.EndOfFile) break;
            }
            // Each account appears once, in tree order, then the grand total, so no row is
            // repeated or skipped at a page break.
            Assert.Equal(new object[] { "Assets", "Liabilities", "Capital", "Grand Total" }, names);

            var stock = new Dictionary<int, ProductTreeData> { { 1, new ProductTreeData { Name = "Bolts", Quantity = 5m, StockValue = 50m } }, { 2, new ProductTreeData { Name = "Nuts", Quantity = 2m, StockValue = 8m } } };
            // Stock valuation reads input 2 = 1 and an empty column layout; sTotal starts null and
            // is passed by ref across pages.
            var srec = new RepRecord { ReportId = (uint)FocusReport.StockValuation, RowsPerPage = 1, Inputs = new[] { new IdValuePair(2, 1) }, ReportCustomize = new _Reports { Layout = new _Layout { Columns = new _Column[0] } } };
            // iRow and level are reset before this second report on the same conversion instance.
            object[] sTotal = null; iRow = 0; level = new IdValuePair(0, false); names.Clear();
            for (int p = 0; p < 6; p++)
            {
                var page = new ReportMatrix();
                conv.SetReportMatrixDataStockValuation(srec, stock, false, ref iRow, ref page, ref sTotal, null, ref level);
                names.AddRange(page.ColumnData.Select(l => l.CellData[1]));
                if (page.EndOfFile) break;
            }
            // Two products at one row a page end with the grand total after Nuts.
            Assert.Equal(new object[] { "Bolts", "Nuts", "Grand Total" }, names);

            // Balance sheet at two levels: at two rows a page the vertical, horizontal, US standard and comparison
            // formats print what one page holds, each row once, then end. A new RDConversion for each page.
            List<string> Print(int format, int rows)
            {
                // A two-level balance sheet where Assets (1250) exceed Liabilities (1000); every
                // row carries empty last-year data.
                var bs = new Dictionary<int, FinalAccountTreeData>();
                foreach (var (name, lvl, amt) in new[] { ("Liabilities", 0, -1000m), ("Share capital", 1, -700m), ("Bank loan", 1, -300m), ("Assets", 0, 1250m), ("Cash", 1, 450m), ("Debtors", 1, 800m) })
                    bs.Add(bs.Count + 1, new FinalAccountTreeData { MasterId = bs.Count + 1, AccountName = name, Level = lvl, IsGroup = lvl == 0, LastYearData = new LastYearAccountData(),
                        Debit = amt > 0 ? amt : 0, DebitYTD = amt > 0 ? amt : 0, Credit = amt < 0 ? amt : 0, CreditYTD = amt < 0 ? amt : 0 });
                var bsTotal = new FinalAccountTreeData { Debit = 1250m, Credit = -1000m, DebitYTD = 1250m, CreditYTD = -1000m };
                var bsRec = new RepRecord { ReportId = (uint)FocusReport.BalanceSheet, RowsPerPage = rows, Inputs = new[] { new IdValuePair(1, format), new IdValuePair(2, 2) } };
                // The paging state is local to each Print call, so every run starts at the first
                // row.
                bool bCr = false; int iDr = 0, iCr = 0; var lvlNow = new IdValuePair(0, false); var lines = new List<string>();
                // Up to twelve pages are read; null comes back if none is flagged EndOfFile, and
                // the comparison below then fails.
                for (int p = 0; p < 12; p++)
                {
                    var page = new ReportMatrix();
                    // A new RDConversion is made for every page, so only the ref variables carry
                    // the position from one page to the next.
                    new RDConversion(CalendarType.Gregorean).SetReportMatrixData(bsRec, bs, bsTotal, ref bCr, ref iDr, ref iCr, ref page, null, false, false, null, 0, ref lvlNow, false, false);
                    // Trailing empty cells are trimmed so rows compare by their visible text.
                    lines.AddRange(page.ColumnData.Select(l => string.Join("|", Cells(l)).TrimEnd('|')));
                    if (page.EndOfFile) return lines;
                }
                return null;
            }
            foreach (var format in new[] { FinalReportFormat.Vertical, FinalReportFormat.Horizontal, FinalReportFormat.USStandard, FinalReportFormat.Comparision })
                Assert.Equal(Print((int)format, 100), Print((int)format, 2));
        }

        [Fact]
        public void USStandardBalanceSheetClosesWithTheAssetsTotal()
        {
            // The fact runs once on one page and once at two rows a page.
            foreach (int rows in new[] { 100, 2 })
            {
                var conv = new RDConversion(CalendarType.Gregorean);
                var rec = new RepRecord { ReportId = (uint)FocusReport.BalanceSheet, RowsPerPage = rows, Inputs = new[] { new IdValuePair(1, (int)FinalReportFormat.USStandard) } };
                var tree = new Dictionary<int, FinalAccountTreeData> {
                    { 1, new FinalAccountTreeData { MasterId = 1, AccountName = "Liabilities", IsGroup = true, Credit = -1000m, CreditYTD = -1000m } },
                    { 2, new FinalAccountTreeData { MasterId = 2, AccountName = "Assets", IsGroup = true, Debit = 1250m, DebitYTD = 1250m } } };
                var total = new FinalAccountTreeData { Debit = 1250m, Credit = -1000m, DebitYTD = 1250m, CreditYTD = -1000m };
                bool bCredit = false; int iRow = 0, iCrRow = 0; var level = new IdValuePair(0, false); var lines = new List<string>();
                for (int p = 0; p < 6; p++)
                {
                    // CurrentPage is set to the page index before each call.
                    var page = new ReportMatrix(); rec.CurrentPage = p;
                    conv.SetReportMatrixData(rec, tree, total, ref bCredit, ref iRow, ref iCrRow, ref page, null, false, false, null, 0, ref level, false, false);
                    lines.AddRange(page.ColumnData.Select(l => l.CellData[1] + "|" + l.CellData[2]));
                    if (page.EndOfFile) break;
                }
                // The third printed line shows Assets at 1250 and the last line Total at 1250, the
                // debit total rather than the 1000 of liabilities, at both page sizes.
                Assert.Equal("Assets|1250", lines[2]);
                Assert.Equal("Total|1250", lines.Last());
            }
        }

        [Fact]
        public void CellSettingsFormatBooleansDatesAndSignedAmounts()
        {
            var conv = new RDConversion(CalendarType.Gregorean);
            Assert.Equal("True", conv.ApplySettingOnData(true, new _Column { DataTypeId = MasterDataType.Boolean }));
            // Miscelleneous packs the separator character shifted left 24 bits and the date format
            // shifted 20 bits; 5 March 2024 in DDMMYYYY with '/' gives 05/03/2024.
            Assert.Equal("05/03/2024", conv.ApplySettingOnData(D(2024, 3, 5), new _Column { DataTypeId = MasterDataType.Date, Miscelleneous = ('/' << 24) | ((int)StandardDataFormat.DDMMYYYY << 20) }));
            // Sign mode 2 (bits 5-6) shows Dr/Cr.
            Assert.Equal("75.00 Dr", conv.ApplySettingOnData(-75m, new _Column { DataTypeId = MasterDataType.Amount, DecimalInColumn = 2, ColumnAlignment = 2 << 5 }));
            // Sign mode 3 brackets a negative amount instead of signing it.
            Assert.Equal("(75.00)", conv.ApplySettingOnData(-75m, new _Column { DataTypeId = MasterDataType.Amount, DecimalInColumn = 2, ColumnAlignment = 3 << 5 }));
        }

        [Fact]
        public void FilterConditionsReadOperatorsAndBrackets()
        {
            var conv = new RDConversion(CalendarType.Gregorean);
            // Index 0 is a blank column, and the row arrays below put name, amount and city at the
            // same positions 1 to 3 as these columns.
            var cols = new[] { new FieldData(), new FieldData { FieldId = 1, DataType = MasterDataType.String }, new FieldData { FieldId = 2, DataType = MasterDataType.Amount }, new FieldData { FieldId = 3, DataType = MasterDataType.String } };
            object[] globex = { null, "Globex Ltd", 5000m, "Mumbai" }, initech = { null, "Initech", 1200m, "Pune" }, ltd = { null, "Ltd Works", 10m, "Pune" };
            var beginsLtd = new[] { new _Filter { FieldId = 1, Operator = Operator.BeginWith, CompareValue = "Ltd" } };
            // Globex Ltd contains Ltd but does not begin with it, so BeginWith fails; Ltd Works
            // passes.
            Assert.False(conv.CheckFilterCondition(beginsLtd, cols, globex, false));
            Assert.True(conv.CheckFilterCondition(beginsLtd, cols, ltd, false));
            var notBeginsLtd = new[] { new _Filter { FieldId = 1, Operator = Operator.DoesNotBeginWith, CompareValue = "Ltd" } };
            Assert.True(conv.CheckFilterCondition(notBeginsLtd, cols, globex, false));
            Assert.False(conv.CheckFilterCondition(notBeginsLtd, cols, ltd, false));
            // City is blank: an empty cell matches IsBlank and not IsNotBlank.
            Assert.True(conv.CheckFilterCondition(new[] { new _Filter { FieldId = 3, Operator = Operator.IsBlank } }, cols, new object[] { null, "Hooli", 10m, "" }, false));
            // A filled city fails IsBlank.
            Assert.False(conv.CheckFilterCondition(new[] { new _Filter { FieldId = 3, Operator = Operator.IsBlank } }, cols, globex, false));
            Assert.False(conv.CheckFilterCondition(new[] { new _Filter { FieldId = 3, Operator = Operator.IsNotBlank } }, cols, new object[] { null, "Hooli", 10m, "" }, false));
            // (amount > 3000 or city = Mumbai) and name contains Glo
            var bracket = new[] { new _Filter { Conjuction = Conjuction.WhereOpen, FieldId = 2, Operator = Operator.GreaterThan, CompareValue = "3000" },
                new _Filter { Conjuction = Conjuction.Or, FieldId = 3, Operator = Operator.EqualTo, CompareValue = "Mumbai" },
                new _Filter { Conjuction = Conjuction.CloseAnd, FieldId = 1, Operator = Operator.Containing, CompareValue = "Glo" } };
            // Globex: 5000 > 3000 makes the bracket true and Glo is in the name, so true. Initech:
            // 1200 and Pune make the bracket false.
            Assert.True(conv.CheckFilterCondition(bracket, cols, globex, false));
            Assert.False(conv.CheckFilterCondition(bracket, cols, initech, false));
            // With the amount under 3000 the bracket still holds through Mumbai, and Globex
            // contains Glo.
            Assert.True(conv.CheckFilterCondition(bracket, cols, new object[] { null, "Globex", 1200m, "Mumbai" }, false));
            // Initech passes the bracket on both parts but fails the name test joined by CloseAnd.
            Assert.False(conv.CheckFilterCondition(bracket, cols, new object[] { null, "Initech", 5000m, "Mumbai" }, false));
            // (amount > 3000 and city = Mumbai) or name contains Glo
            var closeOr = new[] { new _Filter { Conjuction = Conjuction.WhereOpen, FieldId = 2, Operator = Operator.GreaterThan, CompareValue = "3000" },
                new _Filter { Conjuction = Conjuction.And, FieldId = 3, Operator = Operator.EqualTo, CompareValue = "Mumbai" },
                new _Filter { Conjuction = Conjuction.CloseOr, FieldId = 1, Operator = Operator.Containing, CompareValue = "Glo" } };
            // The bracket fails on 2500 > 3000, so the result rests on Containing Glo after
            // CloseOr: true for Globex Ltd, false for Initech.
            Assert.True(conv.CheckFilterCondition(closeOr, cols, new object[] { null, "Globex Ltd", 2500m, "Mumbai" }, false));
            Assert.False(conv.CheckFilterCondition(closeOr, cols, new object[] { null, "Initech", 2500m, "Mumbai" }, false));
        }

        [Fact]
        public void ClientOffsetMovesCreatedDate()
        {
            // ClientOffset is set on the conversion; only the created-date field is expected to
            // move.
            var conv = new RDConversion(CalendarType.Gregorean) { ClientOffset = -5 };
            // With offset -5, 1 March 2024 shows as 29/02/2024, 2024 being a leap year, while
            // field 500 keeps 01/03/2024.
            Assert.Equal("29/02/2024", conv.SetDateFormat(StandardDataFormat.DDMMYYYY, D(2024, 3, 1), "/", (int)VTFIELDID.FDF_CREATED_DATE));
            Assert.Equal("01/03/2024", conv.SetDateFormat(StandardDataFormat.DDMMYYYY, D(2024, 3, 1), "/", 500));
        }

        [Fact]
        public void CurrentFinancialYearRunsFromTheLastAccountingMonthStartToToday()
        {
            // Books begun five years back on the 1st of each month; before that month the year began last year.
            foreach (var cal in new[] { CalendarType.Gregorean, CalendarType.Shamsi })
                for (int m = 1; m <= 12; m++)
                {
                    // Today is read for each calendar, so the expected values follow the day the
                    // fact runs.
                    Date td = new Date().GetToday(cal); int s = 0, e = 0;
                    // The books start on day 1 of month m five years back; the range comes back
                    // through s and e.
                    RDCommon.ApplyDateSetting(DateOptions.CurrentFinancialYear, cal, new Date(td.Year - 5, m, 1, cal).Value, 1, ref s, ref e);
                    // Example: if today is in July and m = 4, the year starts on 1 April this
                    // year; with m = 9 it started on 1 September last year. Either way it ends
                    // today.
                    Assert.Equal(new Date(td.Month >= m ? td.Year : td.Year - 1, m, 1, cal).Value + "-" + td.Value, s + "-" + e);
                    // The last financial year is the one before it.
                    RDCommon.ApplyDateSetting(DateOptions.LastFinancialYear, cal, new Date(td.Year - 5, m, 1, cal).Value, 1, ref s, ref e);
                    // The last financial year starts one year before the current one's start.
                    int y = td.Month >= m ? td.Year - 1 : td.Year - 2;
                    // It ends the day before the following start, for example 1 April to 31 March.
                    Assert.Equal(new Date(y, m, 1, cal).Value + "-" + new Date(y + 1, m, 1, cal).Add(-1, DateAdd.Days).Value, s + "-" + e);
                }
        }

        [Fact]
        public void AmountInWordsEnglishIndianArabic()
        {
            var conv = new RDConversion(CalendarType.Gregorean);
            // Amounts are treated as two-decimal values in the static text settings.
            var txt = new StaticTextClass { DataType = MasterDataType.Amount, DecimalInColumn = 2 };
            // 1250.5 reads as the whole part in words, then And and the decimal part as Fifty.
            Assert.Equal("One Thousand Two Hundred Fifty And Fifty", conv.GetAmountInWords("1250.5", 0, txt));
            // The fourth argument true gives Indian grouping, so 250000 reads as two lakh fifty
            // thousand.
            Assert.Equal("Two Lakh Fifty Thousand", conv.GetAmountInWords("250000", 0, txt, true));
            // Languages 1 and 2 give the expected scripts; Trim drops any surrounding spaces
            // before comparing.
            Assert.Equal("مائة و خمسة و عشرون", conv.GetAmountInWords("125", 1, txt).Trim());
            Assert.Equal("يک هزار و چهارده", conv.GetAmountInWords("1014", 2, txt).Trim());
        }

        [Fact]
        public void GraphDataSumsValuesPerKey()
        {
            // Column tags hold the data type directly here, and each row's header sits at index 0.
            var m = new ReportMatrix { Columns = new[] { new IdNamePair(0, "h"), new IdNamePair(1, "Region") { Tag = MasterDataType.Text }, new IdNamePair(2, "Sales") { Tag = MasterDataType.DecimalValue } },
                ColumnData = new[] { new object[] { new ReportRowHeader { RowType = ReportRowType.Data }, "North", 100.0 }, new object[] { new ReportRowHeader { RowType = ReportRowType.Data }, "North", 50.0 }, new object[] { new ReportRowHeader { RowType = ReportRowType.Data }, "South", 30.0 } }
                    .Select(c => new LineData { CellData = c }).ToArray() };
            var g = new RDConversion(CalendarType.Gregorean).PrepareGraphData(null, m, false);
            // g[0] is the first series, keyed by the text column and summing the numeric one:
            // North 100 + 50 = 150, South 30.
            Assert.Equal(new[] { "North=150", "South=30" }, g[0].Select(p => p.Key + "=" + p.Value));
            // Column tags may hold the field data instead of the data type.
            m.Columns = new[] { new IdNamePair(0, "h"), new IdNamePair(1, "Region") { Tag = new FieldData { FieldId = 1, DataType = MasterDataType.Text } },
                new IdNamePair(2, "Sales") { Tag = new FieldData { FieldId = 2, DataType = MasterDataType.DecimalValue } } };
            g = new RDConversion(CalendarType.Gregorean).PrepareGraphData(null, m, false);
            Assert.Equal(new[] { "North=150", "South=30" }, g[0].Select(p => p.Key + "=" + p.Value));
        }

        [Fact]
        public void DailyCashFlowCarriesClosingBalance()
        {
            // Amounts are signed: a receivable of +50 on 1 March and a payable of -30 on 2 March.
            var cf = new CashFlowMatrix { LineData = new[] {
                new CashFlowSetData { SetType = CashFlowSetType.AccountReceivable, ID = 1, Date = D(2024, 3, 1), Amount = 50 },
                new CashFlowSetData { SetType = CashFlowSetType.AccountPayable, ID = 2, Date = D(2024, 3, 2), Amount = -30 } } };
            // Month 3 of 2024; the result is indexed by day of month.
            var days = new RDConversion(CalendarType.Gregorean).GetDailyCashFlow(cf, 3, 2024, CalendarType.Gregorean);
            // Each day holds four values: 1 March reads 0, 50, 0, 50 and 2 March reads 50, 0, -30,
            // 20, so the first is the previous closing balance and the last adds the day's receipt
            // and payment to it.
            Assert.Equal("0,50,0,50", string.Join(",", days[1].Select(p => p.Value)));
            Assert.Equal("50,0,-30,20", string.Join(",", days[2].Select(p => p.Value)));
            // The opening balance and the rows before the month make the first day's opening.
            cf.OpeningBalance = 1000;
            cf.LineData = cf.LineData.Concat(new[] { new CashFlowSetData { SetType = CashFlowSetType.AccountReceivable, ID = 3, Date = D(2024, 2, 20), Amount = 200 } }).ToArray();
            days = new RDConversion(CalendarType.Gregorean).GetDailyCashFlow(cf, 3, 2024, CalendarType.Gregorean);
            // Opening 1000 plus the 20 February receipt of 200 gives 1200 before 1 March; with 50
            // received that day closes at 1250.
            Assert.Equal("1200,50,0,1250", string.Join(",", days[1].Select(p => p.Value)));
            // A numeric literal is classed as FormulaType.Number; this call uses the parameterless
            // constructor.
            Assert.Equal(FormulaType.Number, new RDConversion().GetTypeOfFormula("12"));
        }

        [Fact]
        public void DefaultColumnsAndPosInputs()
        {
            var def = new RDDefault();
            var ledger = def.GetFAReportColumns((uint)FocusReport.Ledger, null);
            // Only visible columns are taken, and the first six must come in this order.
            Assert.Equal(new[] { "Date", "Voucher", "Account", "Debit", "Credit", "Balance" }, ledger.Where(c => !c.Hidden).Take(6).Select(c => c.Name));
            // Three finance slabs: the overdue summary's slab columns 5-7, then the overflow bucket 8.
            var overdue = new RDDefault { FinanceSlabs = new[] { "0-30", "30", "31-60", "60", "61-90", "90" } }.GetFAReportColumns((uint)FocusReport.CustomerOverdueSummary, null);
            // Visible columns with ids 5 to 23 are compared: the three slab columns, then the
            // overflow column named from the last limit 90.
            Assert.Equal(new[] { "5:0-30 Days", "6:31-60 Days", "7:61-90 Days", "8:>90 Days" }, overdue.Where(c => !c.Hidden && c.FieldId >= 5 && c.FieldId < 24).Select(c => c.FieldId + ":" + c.Name));
            // Stock ageing with two or six slabs: every column keeps its own id, and 14 stays InvTagId's alone.
            foreach (var slabs in new[] { new[] { "0-45", "45", "46-90", "90" }, new[] { "1", "1", "2", "2", "3", "3", "4", "4", "5", "5", "6", "6" } })
            {
                var ageing = new RDDefault { InventorySlabs = slabs }.GetInvReportColumns((uint)FocusReport.StockAgeingAnalysis, null);
                // A distinct id count equal to the column count means no two columns share an id.
                Assert.Equal(ageing.Length, ageing.Select(c => c.FieldId).Distinct().Count());
                Assert.Equal("InvTagId", ageing.Single(c => c.FieldId == 14).Name);
            }
            var inputs = def.GetReportInputs((uint)FocusReport.MemberPointsExpiry, null, 1);
            Assert.Equal(new[] { "Outlet", "Month to expiry" }, inputs.Select(p => p.FieldName));
            // The Outlet prompt's ControlId is the Outlet master type.
            Assert.Equal((int)MasterTypeId.Outlet, inputs[0].ControlId);
            Assert.True(def.IsSummaryReport((uint)FocusReport.TrialBalance));
            // CashBook back-tracks to the transaction header when input 2 is 1, and to the
            // transaction when no inputs are passed.
            Assert.Equal(BackTrackType.TransactionHeaderId, def.GetBackTrackType((uint)FocusReport.CashBook, Module.Accounts, new[] { new IdValuePair(2, 1) }));
            Assert.Equal(BackTrackType.Transaction, def.GetBackTrackType((uint)FocusReport.CashBook, Module.Accounts));
        }

        [Fact]
        public void FinancialAndInventoryReportsPromptForTheInputsTheirCodeReads()
        {
            var def = new RDDefault();
            // Ids joins a report's input field ids with commas in the order returned; -101 leads
            // the list for several reports.
            string Ids(FocusReport r) => string.Join(",", def.GetReportInputs((uint)r, null, 0).Select(p => p.FieldId));
            var bs = def.GetReportInputs((uint)FocusReport.BalanceSheet, null, 0);
            Assert.Equal("1,2,3,10,11", Ids(FocusReport.BalanceSheet));
            // Input 1 is read as a FinalReportFormat: option n is the format of value n.
            Assert.Equal(FinalReportFormat.USStandard.ToString(), bs[0].SelectionValue.Split(',')[(int)FinalReportFormat.USStandard]);
            Assert.Equal((int)ReportInputType.Combobox, bs[0].ControlId);
            Assert.Equal("1,2,3,8,10,11", Ids(FocusReport.TradingAndProfitAndLoss));
            Assert.Equal("3", Ids(FocusReport.CashFlow));
            Assert.Equal("-101,1", Ids(FocusReport.Ledger));
            Assert.Equal("-101,8,9,10,11,12,13,14,15", Ids(FocusReport.CustomerAgeingSummaryBillwise));
            Assert.Equal("2", Ids(FocusReport.BankBook));
            Assert.Equal("-101,11,12,13,14,15,16,17", Ids(FocusReport.StockAgeingAnalysis));
            Assert.Equal("-101,2", Ids(FocusReport.StockValuation));
            Assert.Equal((int)MasterTypeId.Product, def.GetReportInputs((uint)FocusReport.StockValuation, null, 0)[0].ControlId);

            // Printed with the prompts of report 562, the account and the slabs given are listed.
            var rec = new RepRecord { ReportId = (uint)FocusReport.CustomerAgeingSummaryBillwise, EndingDate = D(2024, 3, 31), Masters = new[] { new ComboData(7, "Acme") }, Inputs = new[] { new IdValuePair(8, 30), new IdValuePair(9, 60) } };
            // The report's own default inputs are passed as its parameters; group 1 holds the
            // report fields.
            var fields = new RDPrintCommon().GetReportInputFields(rec, new ReportPrintInput { ReportName = "Ageing", ReportParameters = def.GetReportInputs((uint)FocusReport.CustomerAgeingSummaryBillwise, null, 0) }, null)[1].Fields;
            // The first five report fields are skipped; the rest list the master Acme and inputs 8
            // and 9 as Slab 1 and Slab 2.
            Assert.Equal(new[] { "Account=Acme", "Slab 1=30", "Slab 2=60" }, fields.Skip(5).Select(f => f.Name + "=" + f.Values[0]));
        }

        [Fact]
        public void TableScriptsCreateTheTablesTheyName()
        {
            // Scripts for year 0 only; each pair's Name holds the SQL and its Tag the table name
            // or a script label.
            var t = new RDDbMntTables().GetRDTables(new[] { 0 });
            // Exactly 62 scripts are expected for year 0.
            Assert.Equal(62, t.Length);
            // Each script's tag names the table it creates, for year 0 and for a later year.
            Assert.All(t.Concat(new RDDbMntTables().GetRDTables(new[] { 2 })).Where(p => ((string)p.Tag).StartsWith("cCore_")),
                p => Assert.Matches(@"(?i)(create table|into)\s+" + p.Tag + @"(\s|$)", p.Name));
            // Year 1's reports table is made by copying year 0's with SELECT INTO.
            Assert.StartsWith("SELECT * INTO cCore_Reports_1 FROM cCore_Reports_0", new RDDbMntTables().GetRDTables(new[] { 1 }).Single(p => (string)p.Tag == "cCore_Reports_1").Name);
            Assert.NotEmpty(new RDDbMntTables().GetRDAlters(0));
            // A copied year's key script names only columns its tables have (as year 0 creates them).
            var y = new RDDbMntTables().GetRDTables(new[] { 0, 1 }); var keys = y.Single(p => (string)p.Tag == "CreateConstraints1");
            // The lookbehind (?<![^;]) matches only at the start of the script or right after a
            // semicolon; group 1 captures the table stem and group 2 the key column.
            var alters = System.Text.RegularExpressions.Regex.Matches(keys.Name, @"(?<![^;])ALTER TABLE (\w+)_1 ADD CONSTRAINT \w+ (?:PRIMARY|FOREIGN) KEY\((\w+)\)").Cast<System.Text.RegularExpressions.Match>().ToList();
            // Each key column must appear, followed by whitespace, in the year-0 create script of
            // the same table.
            Assert.All(alters, m => Assert.Matches(@"\b" + m.Groups[2] + @"\s", y.Single(p => (string)p.Tag == m.Groups[1] + "_0").Name));
            // Unguarded, it alters only tables that already exist when it runs.
            Assert.All(alters, m => Assert.Contains(y, p => p.ID < keys.ID && (string)p.Tag == m.Groups[1] + "_1"));
            // and adds no primary key to a table created with one.
            Assert.All(alters, m => Assert.DoesNotMatch("(?i)primary key", y.Single(p => (string)p.Tag == m.Groups[1] + "_1").Name));
            // A table with no year in its name is created by the first year's script; each year's script skips it once it exists.
            var shared = y.GroupBy(p => (string)p.Tag).Where(g => g.Count() > 1).ToList();
            // Six tags occur more than once across years 0 and 1, in this order.
            Assert.Equal(new[] { "cCore_AppMenu", "cCore_AppMenuLanguage", "cCore_AppMenuParam", "cCore_AppMenuGroup", "cCore_FilterCustomization", "cCore_FilterCustomizationBody" }, shared.Select(g => g.Key));
            // Carriage returns are removed first, so the guard and create line can match with a
            // plain \n.
            Assert.All(shared.SelectMany(g => g), p => Assert.StartsWith("IF (Select Count(1) from sys.objects where name like '" + p.Tag + "' and type ='u') = 0 create table " + p.Tag + "\n", p.Name.Replace("\r", "")));
        }

        [Fact]
        public void UAEReturnTotalsStandardRatedSalesPerEmirate()
        {
            var line = new VATReturnData { TaxCode = "SR", Jurisdiction = "Dubai", Grouping = "1.b Standard rated supplies in Dubai", TaxableAmount = 1000m, VATAmount = 50m };
            // The same Dubai line is passed twice with an empty audit input.
            var r = new VatCommon().ArrangeDataForUAE(new[] { line, line }, new VATAuditFileInput());
            // Both lines land under key DXB: 1000 + 1000 = 2000 taxable and 50 + 50 = 100 VAT;
            // total sales is also 2000.
            Assert.Equal(2000, r.BodyData["DXB"].Amount);
            Assert.Equal(100, r.BodyData["DXB"].VATAmount);
            Assert.Equal(2000, r.TotalSales.Amount);
        }

        [Fact]
        public void ReturnTotalsAgreeWithTheirBoxes()
        {
            var dubai = new VATReturnData { TaxCode = "SR", Jurisdiction = "Dubai", Grouping = "1.b Standard rated supplies in Dubai", TaxableAmount = 1000m, VATAmount = 50m };
            var sharjah = new VATReturnData { TaxCode = "SR", Jurisdiction = "Sharjah", Grouping = "1.c Standard rated supplies in Sharjah", TaxableAmount = 1400m, VATAmount = 70m };
            var uae = new VatCommon().ArrangeDataForUAE(new[] { dubai, dubai, sharjah }, new VATAuditFileInput());
            // Sharjah's line lands under SHJ; the keys are sorted before comparing.
            Assert.Equal(new[] { "DXB", "SHJ" }, uae.BodyData.Keys.OrderBy(k => k));
            // 2000 for Dubai plus 1400 for Sharjah gives 3400.
            Assert.Equal(3400, uae.BodyData.Values.Sum(v => v.Amount));
            var oman = new VatCommon().ArrangeDataForOMAN(new[] {
                new VATReturnData { TaxCode = "SR", Grouping = "1 a. Supplies of goods / services taxed at 5%", TaxableAmount = 2400m, VATAmount = 120m },
                new VATReturnData { TaxCode = "ZR", Grouping = "1 b. Supplies of goods / services taxed at 0%", NetAmount = -500m },
                new VATReturnData { TaxCode = "EX", Grouping = "1 c. Supplies of goods / services tax exempt", NetAmount = -400m } }, new VATAuditFileInput(), null);
            // Total sales must equal the sum of the three boxes.
            Assert.Equal(oman.StandardRateSales.Amount + oman.ZeroRateSales.Amount + oman.ExemptedSales.Amount, oman.TotalSales.Amount);
            // 3300 equals 2400 + 500 + 400, so the zero-rated and exempt lines, given negative net
            // amounts, count as positive sales.
            Assert.Equal(3300, oman.TotalSales.Amount);
        }

        [Fact]
        public void AsOnDateOrNoRecordPrintsEmptyDates()
        {
            var pc = new RDPrintCommon();
            // A trial balance with only an ending date; fields 2 and 3 of group 1 are compared.
            var asOn = pc.GetReportInputFields(new RepRecord { ReportId = (uint)FocusReport.TrialBalance, EndingDate = D(2024, 3, 31) }, new ReportPrintInput { ReportName = "Trial balance" }, null)[1].Fields;
            // Field 2 is empty and field 3 is the ending date rendered by Date.ToString in the
            // Gregorian calendar.
            Assert.Equal(new object[] { "", new Date(D(2024, 3, 31), CalendarType.Gregorean).ToString() }, new[] { asOn[2].Values[0], asOn[3].Values[0] });
            var none = pc.GetReportInputFields(null, new ReportPrintInput { ReportName = "Trial balance" }, null)[1].Fields;
            // With no record at all, fields 2 to 4 are all empty strings.
            Assert.Equal(new object[] { "", "", "" }, new[] { none[2].Values[0], none[3].Values[0], none[4].Values[0] });
            var ageing = pc.GetReportInputFields(new RepRecord { ReportId = (uint)FocusReport.CustomerAgeingSummaryBillwise, EndingDate = D(2024, 9, 30) }, new ReportPrintInput { ReportName = "Ageing", DateFormat = "dd-MMM-yyyy" }, null)[1].Fields;
            // The DateFormat on the print input renders 30 September 2024 as 30-Sep-2024, and
            // field 4 wraps it in an as-on caption.
            Assert.Equal(new object[] { "", "30-Sep-2024", " [ As on date 30-Sep-2024 ]" }, new[] { ageing[2].Values[0], ageing[3].Values[0], ageing[4].Values[0] });
        }

        [Fact]
        public void PrintFieldsComeFromCurrentData()
        {
            // CurrentData is a shared buffer: it is cleared first so values set elsewhere do not
            // leak in, and cleared again at the end.
            CurrentData.ClearBuffer();
            CurrentData.get().CompanyName = "Demo Co";
            // Master id 5 is named Branch for the voucher fields below.
            CurrentData.get().Masters = new[] { new IdNamePair(5, "Branch") };
            var pc = new RDPrintCommon();
            var groups = pc.GetReportInputFields(new RepRecord { ReportId = (uint)FocusReport.Ledger, StartingDate = D(2024, 3, 1), EndingDate = D(2024, 3, 31) }, new ReportPrintInput { ReportName = "Ledger" }, null);
            // The ledger adds an Account details group after the four common groups.
            Assert.Equal(new[] { "Company fields", "Report fields", "Page fields", "Miscellaneous", "Account details" }, groups.Select(g => g.GroupName));
            Assert.Equal("Demo Co", groups[0].Fields[0].Values[0]);
            Assert.Equal("Ledger", groups[1].Fields[0].Values[0]);
            // A tag of MasterCollection type with MasterType 5 is resolved through
            // CurrentData.Masters to Branch.
            var v = pc.GetVoucherFields(new[] { new IdNamePair(7, "x") { Tag = new TranMasterInfo { DataType = (int)MasterDataType.MasterCollection, MasterType = 5 } } }, 0);
            Assert.Equal("Branch", v[0].Fields[0].Name);
            // The field id is 0x10000000 combined with the pair id 7.
            Assert.Equal(0x10000007, v[0].Fields[0].FieldId);
            CurrentData.ClearBuffer();
        }
    }
}

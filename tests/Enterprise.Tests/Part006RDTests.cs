using System.Collections.Generic;
using System.Linq;
using Focus.Common.DataStructs;
using Focus.RD.DataStructs;
using Focus.TranSettings.DataStructs;
using Xunit;

namespace Enterprise.Tests
{
    public class Part006RDTests
    {
        static int D(int y, int m, int d) => new Date(y, m, d, CalendarType.Gregorean).Value;
        static object[] Cells(LineData l) => l.CellData.Skip(1).ToArray();

        [Fact]
        public void J6_1_CustomizationGroupsRowsWithSubTotalsAndTotal()
        {
            var cols = new[] { new IdNamePair(0, "h"), new IdNamePair(1, "Party") { Tag = MasterDataType.Text },
                new IdNamePair(2, "Amount") { Tag = MasterDataType.Numeric }, new IdNamePair(-5, "Region") { Tag = MasterDataType.Text } };
            var rec = new RepRecord { ReportId = 70001, Inputs = new IdValuePair[0], Columns = cols,
                ReportCustomize = new _Reports { ReportId = 70001, Layout = new _Layout { Columns = new[] {
                    new _Column { ColumnId = 1, FieldId = 1, DataTypeId = MasterDataType.Text },
                    new _Column { ColumnId = 2, FieldId = 2, DataTypeId = MasterDataType.Amount, DecimalInColumn = 2 } } } } };
            var m = new ReportMatrix { EndOfFile = true, Columns = cols,
                ExtraColumns = new[] { new FieldData(), new FieldData { FieldId = 1 }, new FieldData { FieldId = 2 }, new FieldData { FieldId = -5 } },
                ColumnData = new[] { new object[] { new ReportRowHeader(), "Acme", 100.5m, "North" }, new object[] { new ReportRowHeader(), "Beta", 20m, "North" },
                    new object[] { new ReportRowHeader(), "Cee", 5m, "South" } }.Select(c => new LineData { CellData = c }).ToArray() };
            var r = new RDConversion(CalendarType.Gregorean).ApplyCustomization(m, rec, new RDPreferenceData(0, false, true));
            Assert.False(r.Error, r.Message);
            Assert.Equal(new[] { "North|", "Acme|100.50", "Beta|20.00", "Sub Total|120.50", "South|", "Cee|5.00", "Sub Total|5.00", "Total|125.50" },
                r.ColumnData.Select(l => string.Join("|", Cells(l))));
        }

        [Fact]
        public void J6_2_TrialBalancePlainFormatListsAccountsAndGrandTotal()
        {
            var rec = new RepRecord { ReportId = (uint)FocusReport.TrialBalance, RowsPerPage = 100, Inputs = new[] { new IdValuePair(1, (int)FinalReportFormat.Plain) } };
            var tree = new Dictionary<int, FinalAccountTreeData> {
                { 1, new FinalAccountTreeData { MasterId = 1, AccountName = "Cash", Debit = 150m, DebitYTD = 150m } },
                { 2, new FinalAccountTreeData { MasterId = 2, AccountName = "Capital", Credit = -150m, CreditYTD = -150m } } };
            var total = new FinalAccountTreeData { Debit = 150m, Credit = -150m, DebitYTD = 150m, CreditYTD = -150m };
            bool bCredit = false; int iRow = 0, iCrRow = 0; var page = new ReportMatrix(); var level = new IdValuePair(0, false);
            new RDConversion(CalendarType.Gregorean).SetReportMatrixData(rec, tree, total, ref bCredit, ref iRow, ref iCrRow, ref page, null, false, false, null, 0, ref level, false, false);
            Assert.True(page.EndOfFile);
            Assert.Equal(new[] { "Cash|150|0", "Capital|0|-150", "Grand Total|150|-150" },
                page.ColumnData.Select(l => l.CellData[1] + "|" + l.CellData[4] + "|" + l.CellData[5]));
        }

        [Fact]
        public void J6_3_CellSettingsFormatBooleansDatesAndSignedAmounts()
        {
            var conv = new RDConversion(CalendarType.Gregorean);
            Assert.Equal("True", conv.ApplySettingOnData(true, new _Column { DataTypeId = MasterDataType.Boolean }));
            Assert.Equal("05/03/2024", conv.ApplySettingOnData(D(2024, 3, 5), new _Column { DataTypeId = MasterDataType.Date, Miscelleneous = ('/' << 24) | ((int)StandardDataFormat.DDMMYYYY << 20) }));
            // Sign mode 2 (bits 5-6) shows Dr/Cr.
            Assert.Equal("75.00 Dr", conv.ApplySettingOnData(-75m, new _Column { DataTypeId = MasterDataType.Amount, DecimalInColumn = 2, ColumnAlignment = 2 << 5 }));
        }

        [Fact]
        public void J6_3_ClientOffsetMovesCreatedDate()
        {
            var conv = new RDConversion(CalendarType.Gregorean) { ClientOffset = -5 };
            Assert.Equal("29/02/2024", conv.SetDateFormat(StandardDataFormat.DDMMYYYY, D(2024, 3, 1), "/", (int)VTFIELDID.FDF_CREATED_DATE));
            Assert.Equal("01/03/2024", conv.SetDateFormat(StandardDataFormat.DDMMYYYY, D(2024, 3, 1), "/", 500));
        }

        [Fact]
        public void J6_4_AmountInWordsEnglishIndianArabic()
        {
            var conv = new RDConversion(CalendarType.Gregorean);
            var txt = new StaticTextClass { DataType = MasterDataType.Amount, DecimalInColumn = 2 };
            Assert.Equal("One Thousand Two Hundred Fifty And Fifty", conv.GetAmountInWords("1250.5", 0, txt));
            Assert.Equal("Two Lakh Fifty Thousand", conv.GetAmountInWords("250000", 0, txt, true));
            Assert.Equal("مائة و خمسة و عشرون", conv.GetAmountInWords("125", 1, txt).Trim());
        }

        [Fact]
        public void J6_5_GraphDataSumsValuesPerKey()
        {
            var m = new ReportMatrix { Columns = new[] { new IdNamePair(0, "h"), new IdNamePair(1, "Region") { Tag = MasterDataType.Text }, new IdNamePair(2, "Sales") { Tag = MasterDataType.DecimalValue } },
                ColumnData = new[] { new object[] { new ReportRowHeader(), "North", 100.0 }, new object[] { new ReportRowHeader(), "North", 50.0 }, new object[] { new ReportRowHeader(), "South", 30.0 } }
                    .Select(c => new LineData { CellData = c }).ToArray() };
            var g = new RDConversion(CalendarType.Gregorean).PrepareGraphData(null, m, false);
            Assert.Equal(new[] { "North=150", "South=30" }, g[0].Select(p => p.Key + "=" + p.Value));
        }

        [Fact]
        public void J6_6_DailyCashFlowCarriesClosingBalance()
        {
            var cf = new CashFlowMatrix { LineData = new[] {
                new CashFlowSetData { SetType = CashFlowSetType.AccountReceivable, ID = 1, Date = D(2024, 3, 1), Amount = 50 },
                new CashFlowSetData { SetType = CashFlowSetType.AccountPayable, ID = 2, Date = D(2024, 3, 2), Amount = -30 } } };
            var days = new RDConversion(CalendarType.Gregorean).GetDailyCashFlow(cf, 3, 2024, CalendarType.Gregorean);
            Assert.Equal("0,50,0,50", string.Join(",", days[1].Select(p => p.Value)));
            Assert.Equal("50,0,-30,20", string.Join(",", days[2].Select(p => p.Value)));
            Assert.Equal(FormulaType.Number, new RDConversion().GetTypeOfFormula("12"));
        }

        [Fact]
        public void J6_7_DefaultColumnsAndPosInputs()
        {
            var def = new RDDefault();
            var ledger = def.GetFAReportColumns((uint)FocusReport.Ledger, null);
            Assert.Equal(new[] { "Date", "Voucher", "Account", "Debit", "Credit", "Balance" }, ledger.Where(c => !c.Hidden).Take(6).Select(c => c.Name));
            var inputs = def.GetReportInputs((uint)FocusReport.MemberPointsExpiry, null, 1);
            Assert.Equal(new[] { "Outlet", "Month to expiry" }, inputs.Select(p => p.FieldName));
            Assert.Equal((int)MasterTypeId.Outlet, inputs[0].ControlId);
            Assert.True(def.IsSummaryReport((uint)FocusReport.TrialBalance));
            Assert.Equal(BackTrackType.TransactionHeaderId, def.GetBackTrackType((uint)FocusReport.CashBook, Module.Accounts, new[] { new IdValuePair(2, 1) }));
            Assert.Equal(BackTrackType.Transaction, def.GetBackTrackType((uint)FocusReport.CashBook, Module.Accounts));
        }

        [Fact]
        public void J6_8_TableScriptsCreateTheTablesTheyName()
        {
            var t = new RDDbMntTables().GetRDTables(new[] { 0 });
            Assert.Equal(62, t.Length);
            Assert.All(t, p => Assert.Contains((string)p.Tag, p.Name));
            Assert.StartsWith("SELECT * INTO cCore_Reports_1 FROM cCore_Reports_0", new RDDbMntTables().GetRDTables(new[] { 1 }).Single(p => (string)p.Tag == "cCore_Reports_1").Name);
            Assert.NotEmpty(new RDDbMntTables().GetRDAlters(0));
        }

        [Fact]
        public void J6_9_UAEReturnTotalsStandardRatedSalesPerEmirate()
        {
            var line = new VATReturnData { TaxCode = "SR", Jurisdiction = "Dubai", Grouping = "1.b Standard rated supplies in Dubai", TaxableAmount = 1000m, VATAmount = 50m };
            var r = new VatCommon().ArrangeDataForUAE(new[] { line, line }, new VATAuditFileInput());
            Assert.Equal(2000, r.BodyData["DXB"].Amount);
            Assert.Equal(100, r.BodyData["DXB"].VATAmount);
            Assert.Equal(2000, r.TotalSales.Amount);
        }

        [Fact]
        public void J6_10_PrintFieldsComeFromCurrentData()
        {
            CurrentData.ClearBuffer();
            CurrentData.get().CompanyName = "Demo Co";
            CurrentData.get().Masters = new[] { new IdNamePair(5, "Branch") };
            var pc = new RDPrintCommon();
            var groups = pc.GetReportInputFields(new RepRecord { ReportId = 500, StartingDate = D(2024, 3, 1), EndingDate = D(2024, 3, 31) }, new ReportPrintInput { ReportName = "Ledger" }, null);
            Assert.Equal(new[] { "Company fields", "Report fields", "Page fields", "Miscellaneous", "Account details" }, groups.Select(g => g.GroupName));
            Assert.Equal("Demo Co", groups[0].Fields[0].Values[0]);
            Assert.Equal("Ledger", groups[1].Fields[0].Values[0]);
            var v = pc.GetVoucherFields(new[] { new IdNamePair(7, "x") { Tag = new TranMasterInfo { DataType = (int)MasterDataType.MasterCollection, MasterType = 5 } } }, 0);
            Assert.Equal("Branch", v[0].Fields[0].Name);
            Assert.Equal(0x10000007, v[0].Fields[0].FieldId);
            CurrentData.ClearBuffer();
        }
    }
}

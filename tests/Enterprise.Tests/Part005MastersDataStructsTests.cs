/*
 * Exercises the in-memory data structures for masters, forms and record payloads, with no database
 * or session. It checks the column lists derived from tab, table and field trees, the rules and
 * increment fields gathered across tables, and the account and product type lookups. It also
 * covers adding, finding, replacing and deleting on row and table containers, and round trips
 * through DataContractSerializer. Each test builds its own objects, using F and NewMaster as
 * builders, so nothing is shared between tests.
 */
using System.Linq;
using Focus.API1.DataStructs;
using Focus.Common.DataStructs;
using Focus.Masters.DataStructs;
using Xunit;

namespace Enterprise.Tests
{
    public class Part005MastersDataStructsTests
    {
        /// <summary>
        /// The caption is always the name, and the data type defaults to 0.
        /// </summary>
        static Fields F(string name, int type = 0) => new Fields { FieldName = name, FieldCaption = name, DataTypeId = type };

        // Header table (TableType false) and body table (TableType true).
        static Master NewMaster() => new Master
        {
            MasterTypeId = 1,
            Tabs = new[] { new Tabs { TabId = 1, TabName = "General", Tables = new[] {
                new Tables { TableName = "mCore_Account", MainTable = true, Fields = new[] { F("sName"), F("iBranch", 10), F("iBranchName"), F("iStatus"), F("iUnit", 12) } },
                new Tables { TableName = "muCore_Account_Body", TableType = true, Fields = new[] { F("iRowIndex"), F("sNote") } } } } }
        };

        [Fact]
        public void MasterColumnLists()
        {
            var m = NewMaster();
            // The full list puts header fields, then body fields, in declaration order. The body's
            // iRowIndex is left out, and header fields are marked 0 while body fields are marked
            // 2.
            var all = m.GetFieldsDtls();
            Assert.Equal(new[] { "sName", "iBranch", "iBranchName", "iStatus", "iUnit", "sNote" }, all.Select(f => f.FieldName));
            Assert.Equal(new byte[] { 0, 0, 0, 0, 0, 2 }, all.Select(f => f.TableType));

            // The header list drops iBranchName and iStatus and keeps iBranch (type 10). It
            // replaces iUnit (type 12) with iUnitName, adds Alias, the three balance columns and
            // iAuthStatus, and leaves out body fields.
            var head = m.GetHeaderFieldsDtls(false).Select(f => f.FieldName).ToArray();
            Assert.Equal(new[] { "sName", "Alias", "iBranch", "iUnitName", "NetBalance", "DRBalance", "CRBalance", "iAuthStatus" }, head);
            // Passing true leaves Alias out of the same list.
            Assert.DoesNotContain("Alias", m.GetHeaderFieldsDtls(true).Select(f => f.FieldName));

            // One entry per table. The body table is second and carries its tab's name.
            var tables = m.GetTableInfo();
            Assert.Equal(2, tables.Length);
            Assert.True(tables[1].TableType);
            Assert.Equal("General", tables[1].TabName);
        }

        [Fact]
        public void MasterRulesAndCodeNumbering()
        {
            var m = NewMaster();
            var code = m.Tabs[0].Tables[0].Fields[0];
            code.FieldName = "sCode";
            code.FieldIncrement = new[] { new FieldIncrement { FieldName = "iBranch" } };
            code.RuleAttachedOnField = true;
            code.Rules = new[] { new Rules { RuleId = 7, RuleName = "field" }, new Rules { RuleId = 8 } };
            m.Rules = new[] { new Rules { RuleId = 7, RuleName = "master" } };

            // Rule 7 is listed once, with the master's rule first and winning over the field's
            // same-id rule. Rule 8 comes from the field and records sCode as its field.
            var rules = m.GetAllRules();
            Assert.Equal(new[] { 7, 8 }, rules.Select(r => r.RuleId));
            Assert.Equal("master", rules[0].RuleName);
            Assert.Equal("sCode", rules[1].RuleFieldName);
            Assert.Single(m.GetAllIncrementField());
            Assert.Single(m.GetAllIncrementFieldForCode());
            // The lookup goes from the field named in an increment list to the field that declares
            // it. A name no list mentions gives an empty string.
            Assert.Equal("sCode", m.GetIncrementalFieldName("iBranch"));
            Assert.Equal("", m.GetIncrementalFieldName("sNote"));
        }

        [Fact]
        public void FormColumnListsRulesAndNumbering()
        {
            // Local builder; the data type defaults to 0.
            FormFields FF(string n, int t = 0) => new FormFields { FieldName = n, DataTypeId = t };
            var body = FF("sQty");
            body.RuleAttachedOnField = true;
            body.Rules = new[] { new Rules { RuleId = 3 } };
            body.FieldIncrement = new[] { new FieldIncrement { FieldName = "sNo" } };
            var form = new FormDetail { Tabs = new[] { new FormTabs { Tables = new[] {
                new FormTables { TableType = FormTableType.Header, Fields = new[] { FF("iCustomer", 10), FF("iCustomerName"), FF("iStatus"), FF("iItem", 14) } },
                new FormTables { TableType = FormTableType.Body, Fields = new[] { body } } } } } };

            // The full form list drops iStatus and keeps iCustomerName, unlike the header list
            // below.
            Assert.Equal(new[] { "iCustomer", "iCustomerName", "iItem", "sQty" }, form.GetFieldsDtls().Select(f => f.FieldName));
            // The header list keeps iCustomer (type 10), replaces iItem (type 14) with iItemName,
            // drops the name and status fields, adds iAuthStatus, and leaves out body fields.
            Assert.Equal(new[] { "iCustomer", "iItemName", "iAuthStatus" }, form.GetHeaderFieldsDtls().Select(f => f.FieldName));
            Assert.Equal("sQty", form.GetAllRules().Single().RuleFieldName);
            Assert.Single(form.GetAllIncrementField());

            var serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(FormDetail));
            var stream = new System.IO.MemoryStream();
            serializer.WriteObject(stream, form);
            stream.Position = 0;
            var back = (FormDetail)serializer.ReadObject(stream);
            // The field list survives a DataContractSerializer round trip unchanged.
            Assert.Equal(new[] { "iCustomer", "iCustomerName", "iItem", "sQty" }, back.GetFieldsDtls().Select(f => f.FieldName));

            var viewSerializer = new System.Runtime.Serialization.DataContractSerializer(typeof(FormViewDetails));
            stream = new System.IO.MemoryStream();
            viewSerializer.WriteObject(stream, new FormViewDetails { ViewId = 4, IsAvlblOnMobile = true });
            stream.Position = 0;
            // IsAvlblOnMobile survives the round trip.
            Assert.True(((FormViewDetails)viewSerializer.ReadObject(stream)).IsAvlblOnMobile);
        }

        [Fact]
        public void AccountAndProductTypes()
        {
            var acc = new GetAcountType();
            // 39 account types in all, every profit-and-loss type tagged 2, and 16 of them when
            // the filter is given to the constructor.
            Assert.Equal(39, acc.GetAcountTypes(AccountFilter.All, "").Count);
            Assert.True(acc.GetAcountTypes(AccountFilter.ProfitLoss, "").All(p => (int)p.Tag == 2));
            // The string is read as id,name pairs. Three pairs give two balance-sheet types, so
            // Sales (profit and loss) is filtered out.
            Assert.Equal(2, acc.GetAcountTypes(AccountFilter.BalanceSheet, "1,Cash,2,Bank,3,Sales").Count);
            // A pair with a non-numeric id is skipped, leaving only Cash.
            Assert.Equal(new[] { "Cash" }, acc.GetAcountTypes(AccountFilter.BalanceSheet, "1,Cash,x,Bank").Select(p => p.Name));
            Assert.Equal(16, new GetAcountType(AccountFilter.ProfitLoss).AccountTpes.Count);
            Assert.Equal(1, acc.GetActTypeById((int)AccountType.Bank));
            Assert.Equal(2, acc.GetActTypeById((int)AccountType.Sales));
            // The name lookup is case-sensitive: "sales" finds nothing and gives 0.
            Assert.Equal(2, acc.GetActTypeByName("Sales"));
            Assert.Equal(0, acc.GetActTypeByName("sales"));

            var prod = new GetProductType();
            Assert.Equal(new[] { "Service" }, prod.GetProductTypes(ProductFilter.Service).Select(p => p.Name));
            Assert.Equal(8, prod.GetProductTypes(ProductFilter.RawMaterial).Count);
            Assert.Equal(2, prod.GetProdTypeById((int)ProductType.PRTTools));
            Assert.Equal(1, prod.GetProdTypeById((int)ProductType.Service));
            // A product type that is not handled gives 0.
            Assert.Equal(0, prod.GetProdTypeById((int)ProductType.Ticket));
            Assert.Equal(5, prod.GetProdTypeByName("Non stock item"));
        }

        [Fact]
        public void RecordPayloadsAddFindUpdateAndDelete()
        {
            var row = new MAPIDataRow();
            row.AddField(5, "a");
            row.AddField(5, "b");
            row.AddField("sName", "Cash");
            // Adding a second field with id 5 replaces the first, so the row holds two fields and
            // id 5 carries "b".
            Assert.Equal(2, row.GetFieldCount());
            Assert.Equal("b", ((IdNamePair)row.GetField(5)).Tag);
            var table = new BodyTable { TabName = "Body" };
            table.AddRow(row);
            var form = new FormAPI { FormName = "Sales Order" };
            var body = form.BodyData;
            body.AddTable(table);
            // A table can be found by one of its field names as well as by its tab name.
            Assert.Same(table, body.GetTableByFieldName("sName"));
            Assert.Equal("Cash", ((IdNamePair)body.GetTable("Body").GetField(0, "sName")).Tag);
            body.UpdateTable(new BodyTable { TabName = "Other" });
            body.DeleteTable("Body");
            // Once "Body" is deleted, the table added by UpdateTable is at index 0.
            Assert.Equal("Other", body.GetTable(0).TabName);

            // The setter removes the space: "Sales Order" is stored as "SalesOrder", and "Cash
            // Book" likewise.
            Assert.Equal("SalesOrder", form.FormName);
            var master = new MasterAPI { MasterName = "Cash Book" };
            master.HeaderData.AddRow(row);
            Assert.Equal("CashBook", master.MasterName);
            Assert.True(master.HeaderData.GetRow().Contains(5));

            var set = new FDataSet();
            var ft = new FDataTable { TableName = "H", TableType = FDataTable.Type.Header };
            var fr = new FDataRow();
            fr.AddField(1, "x", 10);
            // The second field with id 1 replaces the first, so the value found by name "x" is 11
            // rather than 10.
            fr.AddField(new FData { ID = 1, Tag = 11 });
            ft.AddRow(fr);
            set.AddTable(ft);
            Assert.Equal(11, ((FData)set.GetTable("H").GetField(0, "x")).Tag);
            set.DeleteTable("H");
            Assert.Equal(0, set.GetTableCount());
        }

        [Fact]
        public void MasterApiIsReadBackWithDataContractSerializer()
        {
            var master = new MasterAPI { MasterName = "Cash Book", TreeId = 7 };
            master.TreeIds.Add(9);
            var serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(MasterAPI));
            var stream = new System.IO.MemoryStream();
            serializer.WriteObject(stream, master);
            stream.Position = 0;
            var back = (MasterAPI)serializer.ReadObject(stream);
            Assert.Equal("CashBook", back.MasterName);
            // TreeIds reads back as 7 then 9: the TreeId set in the initializer, followed by the
            // id added after it.
            Assert.Equal(new[] { 7, 9 }, back.TreeIds);

            var idSerializer = new System.Runtime.Serialization.DataContractSerializer(typeof(DefaultMastersIds));
            stream = new System.IO.MemoryStream();
            idSerializer.WriteObject(stream, DefaultMastersIds.Warehouse);
            stream.Position = 0;
            // An enum value round-trips through its own serializer.
            Assert.Equal(DefaultMastersIds.Warehouse, idSerializer.ReadObject(stream));
        }

        [Fact]
        public void SmallLookups()
        {
            var list = NumberList.CreateNumberList("101,Asset,202,Expenses");
            Assert.Equal(new[] { 101, 202 }, list.Select(p => p.ID));
            Assert.Equal("Expenses", list[1].Name);
            // As with account types, a pair whose id is not a number is dropped.
            Assert.Equal(new[] { 101 }, NumberList.CreateNumberList("101,Asset,x,Expenses").Select(p => p.ID));
            // Furniture maps to a label key, while Email comes back as given.
            Assert.Equal("lblFurniture", new NumberListTypeCaptions().GetKey("Furniture"));
            Assert.Equal("Email", new NumberListTypeCaptions().GetKey("Email"));
            Assert.Equal("!^", OperatorId.GetOperatorId(7));
            // An operator id without an entry gives an empty string.
            Assert.Equal("", OperatorId.GetOperatorId(99));

            var months = new BackTrack(CalendarType.Gregorean).GetMonthsName(2024);
            Assert.Equal(12, months.Length);
            // 2024 is a leap year, so February (index 1) has 29 days, and the last entry's ID is
            // December.
            Assert.Equal(29, months[1].Tag);
            Assert.Equal((int)EnumMonths.December, months[11].ID);
        }
    }
}

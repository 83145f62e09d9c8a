/*
 * Builds a master definition and a form definition in memory and prints what their query methods
 * collect from them: fields, header columns, tables, rules and increment fields. It then checks
 * the account and product type lookups, fills the master and form API containers and a small
 * FDataSet, and ends with number-list parsing and the month list for 2024. Everything is built
 * here, so no database or server is touched.
 */
using System;
using System.Linq;
using Focus.API1.DataStructs;
using Focus.Common.DataStructs;
using Focus.Masters.DataStructs;

namespace Example
{
    static class Part005
    {
        /// <summary>
        /// Uses the name as the caption too and passes the data type id through unchanged.
        /// </summary>
        static Fields F(string name, int type) => new Fields { FieldName = name, FieldCaption = name, DataTypeId = type };

        public static void Run()
        {
            var code = F("sCode", 0);
            // The code field is numbered by iBranch and carries its own rule, which is why both
            // the increment and the rule lookups below have something to find.
            code.FieldIncrement = new[] { new FieldIncrement { FieldName = "iBranch" } };
            code.RuleAttachedOnField = true;
            code.Rules = new[] { new Rules { RuleId = 2, RuleName = "Code required" } };
            // The master has rule 1 at its top level while rule 2 sits on the sCode field, and its
            // two tables are a main table and a body table marked by TableType.
            var master = new Master { MasterTypeId = 1, Rules = new[] { new Rules { RuleId = 1, RuleName = "Credit limit" } },
                Tabs = new[] { new Tabs { TabName = "General", Tables = new[] {
                    new Tables { TableName = "mCore_Account", MainTable = true, Fields = new[] { F("sName", 0), code, F("iBranch", 10), F("iBranchName", 0) } },
                    new Tables { TableName = "muCore_Account_Body", TableType = true, Fields = new[] { F("iRowIndex", 1), F("sNote", 0) } } } } } };
            Console.WriteLine("Master fields: " + string.Join(", ", master.GetFieldsDtls().Select(f => f.FieldName)));
            Console.WriteLine("Header columns: " + string.Join(", ", master.GetHeaderFieldsDtls(false).Select(f => f.FieldName)));
            Console.WriteLine("Tables: " + string.Join(", ", master.GetTableInfo().Select(t => t.TableName + "(" + t.FieldInfo.Length + ")")));
            Console.WriteLine("Rules: " + string.Join(", ", master.GetAllRules().Select(r => r.RuleId + " " + r.RuleName + " " + r.RuleFieldName)));
            // In this master only sCode lists iBranch as its increment field.
            Console.WriteLine("Increment fields: " + master.GetAllIncrementField().Length + ", for code: " + master.GetAllIncrementFieldForCode().Length + ", field numbered by iBranch: " + master.GetIncrementalFieldName("iBranch"));

            // The form mirrors the master's shape: a header with iCustomer of data type 10
            // followed by iCustomerName, as iBranch and iBranchName sit in the master, and a body
            // field carrying rule 3.
            var form = new FormDetail { Tabs = new[] { new FormTabs { Tables = new[] {
                new FormTables { TableType = FormTableType.Header, Fields = new[] { new FormFields { FieldName = "iCustomer", DataTypeId = 10 }, new FormFields { FieldName = "iCustomerName" } } },
                new FormTables { TableType = FormTableType.Body, Fields = new[] { new FormFields { FieldName = "sQty", RuleAttachedOnField = true, Rules = new[] { new Rules { RuleId = 3 } } } } } } } } };
            Console.WriteLine("Form fields: " + string.Join(", ", form.GetFieldsDtls().Select(f => f.FieldName)) + "; header: " + string.Join(", ", form.GetHeaderFieldsDtls().Select(f => f.FieldName)) + "; rules: " + form.GetAllRules().Length + "; increments: " + form.GetAllIncrementField().Length);

            var acc = new GetAcountType();
            // One instance is built with the ProfitLoss filter and only its list is read; the
            // other serves the All list and the id and name lookups.
            Console.WriteLine("Profit & loss account types: " + new GetAcountType(AccountFilter.ProfitLoss).AccountTpes.Count + " of " + acc.GetAcountTypes(AccountFilter.All, "").Count + "; Bank -> " + acc.GetActTypeById((int)AccountType.Bank) + ", 'Sales' -> " + acc.GetActTypeByName("Sales"));
            var prod = new GetProductType();
            Console.WriteLine("Raw-material product types: " + string.Join(", ", prod.GetProductTypes(ProductFilter.RawMaterial).Select(p => p.Name)) + "; PRTTools -> " + prod.GetProdTypeById((int)ProductType.PRTTools) + ", 'Modifier' -> " + prod.GetProdTypeByName("Modifier"));

            var row = new MAPIDataRow();
            // Fields go in under an int key and a string key, and the lookups below use one of
            // each.
            row.AddField(5, 100m);
            row.AddField("sName", "Cash");
            var api = new MasterAPI { MasterName = "Cash Book" };
            api.HeaderData.AddRow(row);
            // The same row object sits in both the header and the body table, so the body lookup
            // by field 5 reaches it through that shared row.
            api.BodyData.AddTable(new BodyTable { TabName = "Lines", MAPIDataRow = { row } });
            Console.WriteLine("MasterAPI " + api.MasterName + ": header sName=" + ((IdNamePair)api.HeaderData.GetRow().GetField("sName")).Tag + ", body table with field 5: " + api.BodyData.GetTableByFieldName(5).TabName + ", FormAPI name: " + new FormAPI { FormName = "Sales Order" }.FormName);
            var set = new FDataSet();
            var ft = new FDataTable { TableName = "Header" };
            var fr = new FDataRow();
            // Field id 1, name Qty, value 3; the read below asks for row 0 by name and casts the
            // result to FData.
            fr.AddField(1, "Qty", 3);
            ft.AddRow(fr);
            set.UpdateTable(ft);
            Console.WriteLine("FDataSet tables: " + set.GetTableCount() + ", Header Qty=" + ((FData)set.GetTable("Header").GetField(0, "Qty")).Tag);

            // The list text alternates numbers and names, and each parsed entry is printed as its
            // ID and Name.
            Console.WriteLine("Number list: " + string.Join(", ", NumberList.CreateNumberList("101,Asset,202,Expenses").Select(p => p.ID + "=" + p.Name)) + "; key of 'Furniture': " + new NumberListTypeCaptions().GetKey("Furniture") + "; operator 7: " + OperatorId.GetOperatorId(7));
            // Each month of 2024 in the Gregorian calendar is printed with its Name and Tag.
            Console.WriteLine("Months 2024: " + string.Join(", ", new BackTrack(CalendarType.Gregorean).GetMonthsName(2024).Select(m => m.Name + ":" + m.Tag)));
        }
    }
}

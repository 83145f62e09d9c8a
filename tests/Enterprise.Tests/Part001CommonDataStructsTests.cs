/*
 * Exercises the common data-structure library through xUnit facts: the two formula evaluators, the
 * packed Date, Time and FDateTime values, the Scheduler's next-run search and plugin calls, object
 * packing, the FilesDB audit trail, enum text mapping, XML export and import, and a set of small
 * lookups. Each fact builds its own objects, so no state passes between them. The file-backed
 * facts get a fresh folder from TempDir, and the registry check writes a value under a key name
 * made unique per run. One scheduler case reads DateTime.Today, so its expected date is worked out
 * from the current month rather than fixed.
 */
using System;
using System.IO;
using System.Linq;
using Focus.Common.DataStructs;
using Xunit;

namespace Enterprise.Tests
{
    public class Part001CommonDataStructsTests
    {
        /// <summary>
        /// Makes a new folder under the system temp path for each call, with a GUID in its name so
        /// repeated or parallel runs never share files; the folder is not deleted afterwards.
        /// </summary>
        static string TempDir(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), name + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void FormulaEvaluatesVariablesFunctionsAndCallbacks()
        {
            // Variables come from AddVar; a name that has not been added, here Tax, is asked for
            // through the ValueNeeded callback, which returns 5 for it.
            var f = new FFormula(CalendarType.Gregorean);
            f.AddVar("Qty", 12);
            f.AddVar("Rate", 2.5m);
            f.ValueNeeded += (s, v, row, tag) => v.Var == "Tax" ? 5 : 0;
            // 12 * 2.5 + 5 = 35, with Tax supplied by the callback.
            Assert.Equal(35m, decimal.Parse(f.Result("Qty*Rate+Tax", false)));
            Assert.Equal(30m, decimal.Parse(f.Result("Qty>10?Qty*Rate:0", false)));
            // Qty > 10 holds, so COND takes ROUND(12 / 7, 2) = 1.71.
            Assert.Equal(1.71m, decimal.Parse(f.Result("COND(Qty>10,ROUND(Qty/7,2),0)", false)));
            // MIN(2.5 - 12, 0) = -9.5, so 12 - (-9.5) = 21.5.
            Assert.Equal(21.5m, decimal.Parse(f.Result("Qty-MIN(Rate-Qty,0)", false)));
            Assert.Equal(-35m, decimal.Parse(f.Result("-(Qty*Rate+Tax)", false)));
            // Comparisons come back as the text "1" or "0", not as true or false.
            Assert.Equal("1", f.Result("Qty==12", false));
            Assert.Equal("0", f.Result("Rate==2.4", false));
            // Names are listed in the order they first appear, and numeric literals such as 12 and
            // 2.5 are left out.
            Assert.Equal(new[] { "Qty", "Rate", "Tax" }, f.GetVariables("Qty*Rate+Tax", false));
            Assert.Equal(new[] { "Qty", "Rate" }, f.GetVariables("Qty*12+Rate/2.5", false));
        }

        [Fact]
        public void FormulaComparisonsGiveOneOrZero()
        {
            var f = new FFormula(CalendarType.Gregorean);
            f.AddVar("Basic", 25000);
            f.AddVar("HRA", 10000);
            Assert.Equal("1", f.Result("Basic>20000", false));
            Assert.Equal("1", f.Result("HRA<Basic", false));
            Assert.Equal("1", f.Result("Basic>20000||HRA<5000", false));
            Assert.Equal("0", f.Result("Basic>20000&&HRA<5000", false));
            // Expects 1, which needs && to bind tighter than ||: true || (false && false) is true,
            // whereas reading left to right would give false and so 0.
            Assert.Equal("1", f.Result("Basic>20000||HRA<5000&&HRA>20000?1:0", false));
            Assert.Equal("1", f.Result("Basic>=25000", false));
            Assert.Equal("0", f.Result("HRA<=9999", false));
        }

        [Fact]
        public void FormulaDateFunctionsUsePackedDates()
        {
            var f = new FFormula(CalendarType.Gregorean);
            // Dates enter formulas as packed integers, so the DATEADD argument is written as
            // Date.Value.
            int apr10 = new Date(2024, 4, 10, CalendarType.Gregorean).Value;
            Assert.Equal(new Date(2024, 5, 10, CalendarType.Gregorean).Value.ToString(), f.Result("DATEADD(" + apr10 + ",30)", false));
            // DATEDIFF subtracts its second argument from its first, so an earlier date first
            // gives -30.
            Assert.Equal("-30", f.Result("DATEDIFF(" + apr10 + ",DATEADD(" + apr10 + ",30))", false));
        }

        [Fact]
        public void StringConditionsCompareContainStartAndTestEmpty()
        {
            var f = new FFormula(CalendarType.Gregorean);
            // == and != ignore case here, since "abc" matches "ABC".
            Assert.Equal("1", f.StringExpressionEvalution("abc==ABC"));
            Assert.Equal("0", f.StringExpressionEvalution("abc!=ABC"));
            // The backquote means "contains" and !` means "does not contain".
            Assert.Equal("1", f.StringExpressionEvalution("abcdef`cd"));
            Assert.Equal("0", f.StringExpressionEvalution("abcdef!`cd"));
            // $ means "starts with": "abc" does not start with "bc" but does start with "ab".
            Assert.Equal("0", f.StringExpressionEvalution("abc$bc"));
            Assert.Equal("1", f.StringExpressionEvalution("abc$ab"));
            // A lone - tests for an empty left side, and "!-" tests for a non-empty one.
            Assert.Equal("1", f.StringExpressionEvalution("-"));
            Assert.Equal("1", f.StringExpressionEvalution("abc!-"));
            // Text with no operator comes back unchanged, and a|b gives the first part unless it
            // is empty, in which case it gives the second.
            Assert.Equal("abc", f.StringExpressionEvalution("abc"));
            Assert.Equal("Ravi", f.StringExpressionEvalution("Ravi|Guest"));
            Assert.Equal("Guest", f.StringExpressionEvalution("|Guest"));
            // The other evaluator takes the same contains operator.
            var c = new CFormulaEval();
            Assert.Equal("1", c.StringExpressionEvalution("abcdef`cd"));
            Assert.Equal("0", c.StringExpressionEvalution("abcdef`zz"));
        }

        [Fact]
        public void StringConditionGroupsAreJoined()
        {
            var f = new FFormula(CalendarType.Gregorean);
            // Each bracketed group is evaluated on its own and the results are joined with && or
            // ||.
            Assert.Equal("1", f.StringExpressionEvalution("(Goa==goa)&&(Agra`gr)"));
            Assert.Equal("0", f.StringExpressionEvalution("(Goa==goa)&&(Agra`zz)"));
            Assert.Equal("1", f.StringExpressionEvalution("(Goa!=goa)||(Agra$Ag)"));
        }

        [Fact]
        public void TimeParsesComparesAndAdds()
        {
            Time t = new Time("02:30 PM");
            // Time packs hours into bits 16 and up and minutes into bits 8 to 15: 14:30 is (14 <<
            // 16) | (30 << 8).
            Assert.Equal((14 << 16) | (30 << 8), t.Value);
            // 12 AM parses as hour 0, not 12.
            Assert.Equal(0, new Time("12:05 AM").Hours);
            Assert.True(t > new Time("09:00"));
            // Adding 20 minutes to 23:50 wraps past midnight to 00:10.
            Assert.Equal(new Time("00:10").Value, (new Time("23:50") + 20).Value);
            // Subtracting two Times gives a packed duration whose sign follows the order: 15:45 -
            // 14:30 is +01:15 and the reverse is its negative.
            Assert.Equal(new Time("01:15:00").Value, new Time("15:45") - t);
            Assert.Equal(-new Time("01:15:00").Value, t - new Time("15:45"));
            Assert.True(t.Equals(new Time("14:30")));
            Assert.False(t.Equals(new Time("09:00")));
        }

        [Fact]
        public void DateAndDateTimeKeepTheirPackedLayoutsAndCalendars()
        {
            Date d = new Date(2024, 1, 31, CalendarType.Gregorean);
            // Date packs year << 16, month << 8 and day.
            Assert.Equal((2024 << 16) | (1 << 8) | 31, d.Value);
            // Adding a month to 31 January clamps to the last day of February, which is 29 in the
            // leap year 2024.
            Assert.Equal(new Date(2024, 2, 29, CalendarType.Gregorean).Value, d.Add(1, DateAdd.Months).Value);
            Assert.Equal(29, new Date(2024, 2, 1, CalendarType.Gregorean).LastDayOfMonth());
            Assert.Equal(Date.DateToInt(new DateTime(2024, 3, 1)), d.Add(30, DateAdd.Days).Value);
            // Subtracting two Dates gives days: 31 January to 1 March 2024 is 30.
            Assert.Equal(30, new Date(2024, 3, 1, CalendarType.Gregorean) - d);
            Date h = new Date(1445, 9, 1, CalendarType.Hijri);
            // Hijri dates add months in the Hijri calendar, so 1445-09-01 plus one month is
            // 1445-10-01.
            Assert.Equal(new Date(1445, 10, 1, CalendarType.Hijri).Value, h.Add(1, DateAdd.Months).Value);
            Assert.Equal(1445, new FDateTime(new DateTime(2024, 3, 20), CalendarType.Hijri).Year);

            var dt = new FDateTime(2024, 12, 31, 23, 30, 15, CalendarType.Gregorean);
            // FDateTime packs year << 33, month << 25, day << 17, hour << 12, minute << 6 and
            // seconds, so the value needs a long.
            Assert.Equal((2024L << 33) | (12L << 25) | (31L << 17) | (23L << 12) | (30L << 6) | 15L, dt.Value);
            var next = dt.Add(45, AddDateTime.Minute);
            // 23:30:15 plus 45 minutes crosses into the next year, giving 2025-01-01 00:15:15.
            Assert.Equal(new FDateTime(2025, 1, 1, 0, 15, 15, CalendarType.Gregorean).Value, next.Value);
            Assert.True(next > dt);
            Assert.Equal(TimeSpan.FromMinutes(45), next - dt);
            Assert.Equal(DayOfWeek.Wednesday, next.DayOfWeek);
        }

        [Fact]
        public void SchedulerFindsNextRunForEachRecurrence()
        {
            var s = new Scheduler();
            var now = new FDateTime(2024, 5, 10, 9, 15, 0, CalendarType.Gregorean); // a Friday
            long from = new FDateTime(2024, 1, 1, CalendarType.Gregorean).Value;
            var task = new TaskSchedule { RecurrenceType = RecurrenceType.Hour, Frequency = 2, RecurrenceEndType = 2, RecurrenceFromDate = from, StartTime = new Time(0), EndTime = new Time(0) };
            // An hourly task every 2 hours, after a run at 09:15, next fires at 11:15 the same
            // day.
            Assert.Equal(new FDateTime(2024, 5, 10, 11, 15, 0, CalendarType.Gregorean).Value, s.GetTimeDuration(now, task));

            task.RecurrenceType = RecurrenceType.Week;
            task.StartEvery = 2; // Monday only
            // From Friday 10 May, the next allowed Monday is 13 May, at the same time of day.
            Assert.Equal(new FDateTime(2024, 5, 13, 9, 15, 0, CalendarType.Gregorean).Value, s.GetTimeDuration(now, task));

            task.RecurrenceType = RecurrenceType.Day;
            task.RecurrenceEndType = 0;
            task.RecurrenceEndValue = 3;
            // With end type 0 and an end value of 3, asking for run 4 gives 0, meaning no further
            // run.
            Assert.Equal(0, s.GetTimeDuration(now, task, 4));
            task.RecurrenceEndType = 1;
            task.RecurrenceEndValue = new FDateTime(2024, 5, 10, CalendarType.Gregorean).Value;
            // With end type 1 and an end date of the current day, no later run is left and 0 comes
            // back.
            Assert.Equal(0, s.GetTimeDuration(now, task));

            task.RecurrenceFromDate = new FDateTime(2024, 6, 1, CalendarType.Gregorean).Value;
            task.StartTime = new Time("08:00");
            // A from-date after now moves the first run to that date, at the task's start time of
            // 08:00.
            Assert.Equal(new FDateTime(2024, 6, 1, 8, 0, 0, CalendarType.Gregorean).Value, s.GetTimeDuration(now, task));

            task.RecurrenceEndType = 2;
            string err = null;
            Assert.True(s.GetNextFireTime(task, ref err) > 0);
            // GetNextFireTime sets the error text to an empty string when it finds a time.
            Assert.Equal(string.Empty, err);

            task.RecurrenceType = RecurrenceType.Month;
            task.StartMonth = 1;
            task.RecurrenceFromDate = from;
            // Monthly with StartMonth 1 moves forward one month to 10 June, at the same clock
            // time; yearly moves to the same day of 2025.
            Assert.Equal(new FDateTime(2024, 6, 10, 9, 15, 0, CalendarType.Gregorean).Value, s.GetTimeDuration(now, task));
            Assert.True(s.GetNextFireTime(task, ref err) > 0);
            task.RecurrenceType = RecurrenceType.Year;
            Assert.Equal(new FDateTime(2025, 5, 10, 9, 15, 0, CalendarType.Gregorean).Value, s.GetTimeDuration(now, task));

            // The second Tuesday of next month, for a task that never fired.
            var monthly = new Task { LastFired = new FDateTime(2019, 1, 1, 0, 0, 0, CalendarType.Gregorean), RecurrenceType = new TaskSchedule { RecurrenceType = RecurrenceType.Month, FrequencyMode = true, StartMonth = 1, StartDay = 2, SelectionType = 2, RecurrenceFromDate = from, StartTime = new Time(0), EndTime = new Time(0) } };
            // First day of next month: today minus (Day - 1) days, then one month on.
            DateTime first = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(1);
            // Days from that date to its first Tuesday, plus 7 for the second; e.g. if the first
            // is a Wednesday, (2 - 3 + 7) % 7 = 6 gives the 7th, so the 14th.
            DateTime tuesday = first.AddDays(((int)DayOfWeek.Tuesday - (int)first.DayOfWeek + 7) % 7 + 7);
            // GetTimeDuration over a task list returns an object array whose element 3 is the next
            // run as an FDateTime.
            Assert.Equal(new FDateTime(tuesday.Year, tuesday.Month, tuesday.Day, CalendarType.Gregorean).Value, ((FDateTime)s.GetTimeDuration(now, new[] { monthly })[3]).Value);
        }

        [Fact]
        public void PluginMethodIsCalledByName()
        {
            Assert.Equal("http://localhost/", new Scheduler().DynamicDllFunctionInvoke(typeof(Uri).Assembly.Location, "UriBuilder.ToString"));
            // A bare file name is found beside the library.
            Assert.Equal(typeof(Scheduler).FullName, new Scheduler().DynamicDllFunctionInvoke("Focus.Common.DataStructs.dll", "Scheduler.ToString"));
            string folder = Path.GetFileName(Path.GetDirectoryName(new Uri(typeof(Scheduler).Assembly.CodeBase).LocalPath));
            // A relative path is also resolved from the library's own folder, here by stepping up
            // one level and back into it.
            Assert.Equal(typeof(Scheduler).FullName, new Scheduler().DynamicDllFunctionInvoke("..\\" + folder + "\\Focus.Common.DataStructs.dll", "Scheduler.ToString"));
            // Stopwatch.Start returns void, so the call gives null.
            Assert.Null(new Scheduler().DynamicDllFunctionInvoke(typeof(Uri).Assembly.Location, "Diagnostics.Stopwatch.Start"));
        }

        [Fact]
        public void ObjectsArePackedAndUnpacked()
        {
            var p = Compression.Convert(new[] { "alpha", "beta" });
            Assert.Equal(new[] { "alpha", "beta" }, Compression.DeConvertToArray<string>(p));
            // Convert and DeConvert round-trip both arrays and single values.
            Assert.Equal(42, Compression.DeConvert<int>(Compression.Convert(42)));
        }

        [Fact]
        public void AuditTrailReadsBackEachSessionAsWritten()
        {
            string dir = TempDir("audit");
            var w = new FilesDB(dir);
            // Each FilesDB instance writes one session: SetHeader starts it, AddField adds fields
            // with an id and tag, and Close ends it.
            w.SetHeader(7, 20240510, 925189, 1, 99, 1, 0, 0, 5, 1);
            w.AddField(3, 0, "INV-7", MasterDataType.Text);
            w.AddField(9, 1, 42, MasterDataType.Number);
            w.AddField(10, 1, 0, MasterDataType.Number);
            w.AddField(11, 2, 7);
            w.AddField(12, 2, 2.5);
            w.AddField(13, 2, "Pune");
            w.AddField(14, 2, (short)3);
            w.AddField(15, 2, (byte)4);
            w.AddField(16, 2, true);
            foreach (decimal d in new[] { 120m, 100.00m, 12.500m, 0.00m })
                w.AddField(17, 3, d, MasterDataType.Fraction);
            // DBNull and null values are written here but are absent from the read-back list
            // below.
            w.AddField(18, 3, System.DBNull.Value, MasterDataType.Number);
            w.AddField(19, 3, null, MasterDataType.Text);
            w.Close();
            w = new FilesDB(dir);
            w.SetHeader(7, 20240511, 1, 2, 100, 2, 0, 0, 5, 1);
            w.AddField(3, 0, "INV-7B", MasterDataType.Text);
            w.Close();
            // The writer can still read after Close; Load with these keys finds the first session,
            // whose first field is "INV-7" rather than "INV-7B".
            Assert.Equal(1, w.Load(7, 5, 1));
            Assert.Equal("INV-7", w.ReadNextFld().oData);
            w.CloseRead();

            var r = new FilesDB(dir);
            var headers = r.FindAll(7, 5, 1);
            // FindAll lists the headers newest first, so the second session's header comes before
            // the first.
            Assert.Equal(new[] { 20240511, 20240510 }, headers.Select(h => h.iModifiedDate));
            // Read back: the zero number (field 10), the zero fraction and the null values are
            // missing, decimals lose trailing zeros (100.00 becomes 100, 12.500 becomes 12.5) and
            // true becomes 1.
            Assert.Equal(new[] { "3@0=INV-7", "9@1=42", "11@2=7", "12@2=2.5", "13@2=Pune", "14@2=3", "15@2=4", "16@2=1",
                "17@3=120", "17@3=100", "17@3=12.5" },
                r.LoadDocWithPos(5, headers[1].iPos, 1).Select(p => p.ID + "@" + p.Tag + "=" + p.Name));
            r.CloseRead();

            Assert.Equal(1, r.Load(7, 5, 1));
            Assert.Equal(1, r.Header.iUserId);
            Assert.Equal("INV-7", r.ReadNextFld().oData);
            // A key that was never written makes Load return 0.
            Assert.Equal(0, r.Load(8, 5, 1));
            r.CloseRead();
        }

        [Fact]
        public void EnumTextsMapBothWays()
        {
            Assert.Equal("Down", EnumUtils.DescriptionOf(RoundingType.Down));
            Assert.Equal(RoundingType.Up, EnumUtils.EnumOf("Up", typeof(RoundingType)));
            // Text that matches no member gives null instead of throwing.
            Assert.Null(EnumUtils.EnumOf("Sideways", typeof(RoundingType)));
            Assert.Equal(new[] { "None", "Nearest", "Down", "Up" }, EnumUtils.GetEnumMembers(RoundingType.None, true).Select(p => p.Name));
        }

        [Fact]
        public void EnumTextOfAliasedValueIsTheDescribedMembers()
        {
            // Values that share a number with another member still map to the text of the
            // described member, and that text maps back to BigNumber.
            Assert.Equal("Big Number", EnumUtils.DescriptionOf(MasterDataType.BigNumber));
            Assert.Equal("List Of Values", EnumUtils.DescriptionOf(MasterDataType.PickList));
            Assert.Equal(MasterDataType.BigNumber, EnumUtils.EnumOf("Big Number", typeof(MasterDataType)));
        }

        [Fact]
        public void ObjectsAreExportedAndImportedAsXml()
        {
            string file = Path.Combine(TempDir("xml"), "flds.xml");
            ExportImport.Export(file, new OptionFlds("iCode", "Code"));
            Assert.Equal("Code", ((OptionFlds)ExportImport.Import(file, typeof(OptionFlds))).Display);
            string xml = ExportImport.GenerateXml(new OptionFlds("iCode", "Code"));
            Assert.Contains("<Name>iCode</Name>", xml);
            Assert.StartsWith("<?xml", xml, StringComparison.Ordinal);
            new System.Xml.XmlDocument().LoadXml(xml);
            // GenerateXml returns an empty string for null and for a Dictionary.
            Assert.Equal("", ExportImport.GenerateXml(null));
            Assert.Equal("", ExportImport.GenerateXml(new System.Collections.Generic.Dictionary<string, int>()));
        }

        [Fact]
        public void SmallRulesValidateMapAndLookUp()
        {
            // Each tag, and the quote-and-semicolon run, is replaced by one space, leaving "
            // alert(1) x drop".
            Assert.Equal(" alert(1) x drop", SentenceValidate.GetValidatedString("<script>alert(1)</script>x';drop"));
            Assert.Equal(ReturnStatus.LoginFailed, DBStatus.Status(18456));
            Assert.Equal(ReturnStatus.NoError, DBStatus.Status(0));
            var vf = new VoucherFields();
            Assert.Equal("Serial No", vf.GetFieldName(76));
            Assert.Equal("tCore_Data.iSerialNo", vf.GetTableName("Serial No"));
            // A name that matches no voucher field gives id 1.
            Assert.Equal(1, vf.GetFieldId("no such field"));
            string key = @"HKEY_CURRENT_USER\Software\Part001Test" + Guid.NewGuid().ToString("N");
            RegClass.SetValue(key, "Server", "127.0.0.1");
            Assert.Equal("127.0.0.1", RegClass.GetValue(key, "Server"));
            // Reading a value name that does not exist gives null.
            Assert.Null(RegClass.GetValue(key, "Missing"));
            var batch = new BatchOptions { AllowNegativeQty = true };
            // The test checks that AllowNegativeQty and BatchRestrictionUnit do not change each
            // other's values.
            Assert.Equal(0, batch.BatchRestrictionUnit);
            batch.AllowNegativeQty = false;
            batch.BatchRestrictionUnit = 1;
            Assert.False(batch.AllowNegativeQty);
            batch.BatchRestrictionUnit = 2;
            Assert.Equal(2, batch.BatchRestrictionUnit);
        }

        [Fact]
        public void OptionColumnsAreSavedAndLoaded()
        {
            var x = new XmlFile();
            // Columns are saved under the keys 0, "" and 1 and read back with the same keys; Width
            // persists.
            x.SaveFlds(new[] { new OptionFlds("iCode", "Code") { Width = 80 }, new OptionFlds("sName", "Name") }, 0, "", 1);
            var flds = x.LoadFlds(0, "", 1);
            Assert.Equal(new[] { "iCode", "sName" }, flds.Select(o => o.Name));
            Assert.Equal(80, flds[0].Width);
            var master = new OptionValues { optType = OptionControlType.Masters, MasterName = "Sales Person", MasterViewName = "All" };
            // Master-option columns are stored under an OptionValues key instead of the three
            // loose keys.
            x.SaveFlds(new[] { new OptionFlds("iCode", "Code") }, master);
            Assert.Equal("iCode", x.LoadFlds(master)[0].Name);
        }
    }
}

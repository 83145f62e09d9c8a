/*
 * Tests the payroll and learning modules' helpers: value coercion, JSON, XML and binary round
 * trips, the object diff used for audits, zip packing, session-calendar date packing, pay
 * rounding, amounts in words, SQL and JavaScript condition builders, base-36 company codes, and
 * progress reporting. The dates depend on static session state: the constructor sets
 * FAppContext.sessionDTO to Gregorian with a dd/MM/yyyy format. xUnit builds a new class instance
 * for each fact, so the Hijri fact's change does not carry over to the next test. Two nested
 * classes stand in for an in-memory progress store and a form with extra fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Focus.Common.DataStructs;
using Focus.Web.Mvc.Session;
using ObdeLix.DS;
using ObdeLix.Infrastructure;
using ObdeLix.UI.Controllers;
using Xunit;
using DateInterval = ObdeLix.DS.DateInterval;

namespace Enterprise.Tests
{
    public class Part004LogicTests
    {
        /// <summary>
        /// Keeps progress in a dictionary keyed by task id; the duration is ignored and unknown ids
        /// read back as null.
        /// </summary>
        class ProgressStore : IProgressDataProvider
        {
            public readonly Dictionary<string, string> Values = new Dictionary<string, string>();
            public void Set(string taskId, string progress, int durationInSeconds = 300) { Values[taskId] = progress; }
            public string Get(string taskId) { string s; return Values.TryGetValue(taskId, out s) ? s : null; }
        }

        /// <summary>
        /// A form that also has a BodyExtraFieldsDS property, so getSourceObject has an
        /// extra-fields object to return.
        /// </summary>
        class ExtraFieldsForm : FormBase
        {
            public BodyExtraFieldsDS Extra { get; set; } = new BodyExtraFieldsDS();
        }

        /// <summary>
        /// Static session state that FPayDate reads for the calendar and the display format.
        /// </summary>
        public Part004LogicTests()
        {
            // The login's session as the web app sets it.
            FAppContext.sessionDTO = new SessionDTO();
            FAppContext.sessionDTO.globalPref.iCalendarType = (int)CalendarType.Gregorean;
            FAppContext.sessionDTO.globalPref.sDateFormat = "dd/MM/yyyy";
        }

        [Fact]
        public void ValuesAreCoercedSerializedZippedAndCompared()
        {
            Assert.Equal(42, Helper.GetIntValue("42"));
            // Text that is not a whole number gives 0 instead of throwing.
            Assert.Equal(0, Helper.GetIntValue("4x"));
            Assert.Equal(12.5m, Helper.GetDecimal("12.5"));
            Assert.Equal(123456789012L, Helper.GetInt64Value(123456789012m));
            Assert.True(Helper.GetBoolValue("1") && Helper.GetBoolValue("True") && !Helper.GetBoolValue("no"));
            // Day-first dates parse with either - or / separators, and "0" gives null.
            Assert.Equal(new DateTime(2024, 3, 5), Helper.GetDateValue("05-03-2024"));
            Assert.Equal(new DateTime(2024, 3, 25), Helper.GetDateValue("25/03/2024"));
            Assert.Null(Helper.GetDateValue("0"));
            // The - and / characters are removed, leaving letters and digits.
            Assert.Equal("E1012024", Helper.RemoveSpecialCharacters("E-101/2024"));

            var item = new ComboBoxItems { ID = 7, Name = "Basic" };
            // JSON writes properties in declaration order, ID before Name.
            Assert.Equal("{\"ID\":7,\"Name\":\"Basic\"}", Helper.ObjectToJSON(item));
            Assert.Equal("Basic", Helper.JSONToObject<ComboBoxItems>(Helper.ObjectToJSON(item)).Name);
            Assert.Equal(7, Helper.GetXmlToGeneric<ComboBoxItems>(Helper.GetGenericToXml(item)).ID);
            // ObjectCompare returns one entry per property that differs, holding the name and the
            // old and new values.
            var diff = Helper.ObjectCompare(item, new ComboBoxItems { ID = 7, Name = "HRA" }).Single();
            Assert.Equal(new object[] { "Name", "Basic", "HRA" }, new[] { diff.sName, diff.OldValue, diff.NewValue });
            var row = new System.Dynamic.ExpandoObject();
            ((IDictionary<string, object>)row)["Item"] = item;
            object value;
            // A dotted path reaches into a nested object held in an expando row.
            Assert.Equal("Basic", Helper.TryGetComplexMember(row, "Item.Name", out value));
            // Each td becomes a string cell in the first table of the returned DataSet.
            Assert.Equal(new object[] { "Basic", "1000" }, Helper.HTMLTableToDataSet("<table><tr><td>Basic</td><td>1000</td></tr></table>").Tables[0].Rows[0].ItemArray);

            string dir = Path.Combine(Path.GetTempPath(), "Part004Test" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "a.txt"), "pay");
            // GetFileToZip returns the path of the zip it writes, which is deleted afterwards
            // along with both folders.
            string zip = Helper.GetFileToZip(dir);
            Helper.GetZipToFile(zip, dir + "Out");
            Assert.Equal("pay", File.ReadAllText(Path.Combine(dir + "Out", "a.txt")));
            File.Delete(zip);
            Directory.Delete(dir, true);
            Directory.Delete(dir + "Out", true);
        }

        [Fact]
        public void QuestionsPapersAndSchedulesAreCopiedWithTheirDetails()
        {
            var question = new ObdeLix.DataStructs.QuestionBankDS { sQuestion = "Q1" };
            question.Questionbanklanguagedetailsdslst.Add(new ObdeLix.DataStructs.QuestionBankLanguageDetailsDS(1, 2, 3, "Frage"));
            // Each copy checks that nested detail lists survive a binary serialization round trip.
            Assert.Equal("Frage", BinaryCopy(question).Questionbanklanguagedetailsdslst.Single().scaption);

            var setup = new ObdeLix.DataStructs.QuestionPaperSetupDS { setidlst = new List<ObdeLix.DataStructs.SetIdDS> { new ObdeLix.DataStructs.SetIdDS { setid = 4 } } };
            Assert.Equal(4, BinaryCopy(setup).setidlst.Single().setid);

            var schedule = new TrainingScheduleDS
            {
                training_DetailsDS = new List<Training_DetailsDS> { new Training_DetailsDS { sInitiateDocNo = "IT/1" } },
                trainingEmployeeRequestDS = new List<TrainingEmployeeRequestDS> { new TrainingEmployeeRequestDS { sEmpName = "Asha" } },
            };
            var copy = BinaryCopy(schedule);
            Assert.Equal("IT/1", copy.training_DetailsDS.Single().sInitiateDocNo);
            Assert.Equal("Asha", copy.trainingEmployeeRequestDS.Single().sEmpName);
        }

        /// <summary>
        /// Deep-copies an object through BinaryFormatter; the type and its nested types must be
        /// serializable.
        /// </summary>
        static T BinaryCopy<T>(T value)
        {
            var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                // Rewinds the stream so that Deserialize reads from the start and not from the end
                // of what was just written.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void AuditDiffRecordsEveryNewValue()
        {
            var old = new EmployeeAssetDS(1, 2, "D1", null) { employeeAsset_DetailsDS = new List<EmployeeAsset_DetailsDS> { new EmployeeAsset_DetailsDS(1, 1, 5, "Laptop", 0, 0) } };
            var now = new EmployeeAssetDS(1, 2, "D1", "Promoted") { employeeAsset_DetailsDS = new List<EmployeeAsset_DetailsDS> { new EmployeeAsset_DetailsDS(1, 1, 5, "Laptop", 0, 0), new EmployeeAsset_DetailsDS(2, 1, 6, "Phone", 0, 0) } };
            var diff = Helper.ObjectCompare(old, now);
            // A property that goes from null to a value is recorded with OldValue null.
            Assert.Contains(diff, d => d.sName == "sRemarks" && d.OldValue == null && (string)d.NewValue == "Promoted");
            // A detail row added to a list is reported with that row's iIndex, here 2.
            Assert.Contains(diff, d => d.sName == "sAssetName" && (string)d.NewValue == "Phone" && d.iIndex == 2);
            // With null as the old object, every filled property is reported as new.
            Assert.Contains(Helper.ObjectCompare(null, now), d => d.sName == "sDocNo" && (string)d.NewValue == "D1");
        }

        [Fact]
        public void ZipWithoutDestinationUnpacksInItsFolder()
        {
            string parent = Path.Combine(Path.GetTempPath(), "Part004Zip" + Guid.NewGuid().ToString("N")), dir = Path.Combine(parent, "src");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "b.txt"), "pay");
            // With no destination, the zip is unpacked into the parent of the source folder, so
            // b.txt appears beside src.
            Helper.GetZipToFile(Helper.GetFileToZip(dir));
            Assert.Equal("pay", File.ReadAllText(Path.Combine(parent, "b.txt")));
            Directory.Delete(parent, true);
        }

        [Fact]
        public void PayrollDatesFollowTheSessionCalendar()
        {
            int jan1 = FPayDate.DateToInt(new DateTime(2024, 1, 1)), mar31 = FPayDate.DateToInt(new DateTime(2024, 3, 31));
            // Under the Gregorian session, a date packs as year << 16 | month << 8 | day.
            Assert.Equal((2024 << 16) | (1 << 8) | 1, jan1);
            Assert.Equal(new DateTime(2024, 3, 31), FPayDate.IntToDate(mar31));
            Assert.Equal("31/03/2024", FPayDate.IntToString(mar31));
            // Both ends count: 31 + 29 + 31 = 91 days from 1 January to 31 March 2024.
            Assert.Equal(91, FPayDate.DateDiff(jan1, mar31));
            Assert.Equal(3, FPayDate.DateDiff(jan1, mar31, DateInterval.Month));
            // Item3 holds years, Item2 months and Item1 days; 1 January 2024 to 31 March 2025
            // counts as 1 year, 3 months and 0 days.
            Assert.Equal(Tuple.Create(0f, 3f, 1f), FPayDate.DateDiffInDMY(jan1, FPayDate.DateToInt(new DateTime(2025, 3, 31)), DateInterval.Year));
            Assert.Equal(29, FPayDate.DaysInMonth(2, 2024));
            // 1900 is a century year not divisible by 400, so its February has 28 days.
            Assert.Equal(28, FPayDate.DaysInMonth(2, 1900));
            Assert.Equal(FPayDate.DateToInt(new DateTime(2024, 2, 1)), FPayDate.GetMonthStartDate(FPayDate.DateToInt(new DateTime(2024, 2, 10))));
            Assert.Equal(FPayDate.DateToInt(new DateTime(2024, 2, 29)), FPayDate.GetMonthEndDate(FPayDate.DateToInt(new DateTime(2024, 2, 10))));
            // 31 January plus one month clamps to 29 February.
            Assert.Equal(new DateTime(2024, 2, 29), FPayDate.Add(FPayDate.DateToInt(new DateTime(2024, 1, 31)), 1, Focus.Common.DataStructs.DateAdd.Month));
            // A 20 June anniversary has already passed by 1 July 2024, so the next is 20 June
            // 2025.
            Assert.Equal(new DateTime(2025, 6, 20), FPayDate.GetNextAnniversary(new DateTime(2015, 6, 20), new DateTime(2024, 7, 1)));
            Assert.Equal(new DateTime(2024, 3, 5, 14, 30, 0), FPayDateTime.IntToDateTime(FPayDateTime.DateTimeToInt(new DateTime(2024, 3, 5, 14, 30, 0))));
            // 14:32:05 minus 14:30:00 is 125 seconds, with the later time passed first.
            Assert.Equal(125, FPayDateTime.GetDifference(new FPayDateTime(new DateTime(2024, 3, 5, 14, 32, 5)), new FPayDateTime(new DateTime(2024, 3, 5, 14, 30, 0)), AddDateTime.Second));
            // 09:15 to 17:45 is 8 h 30 min, or 510 minutes.
            Assert.Equal(510, FPayTime.TimeDiff(new FPayTime(new DateTime(1, 1, 1, 9, 15, 0)).Value, new FPayTime(new DateTime(1, 1, 1, 17, 45, 0)).Value));
            // Times become hours * 100 + minutes on the 24-hour clock; 12 PM stays 12 and 12 AM
            // becomes 0.
            Assert.Equal(new[] { 930, 1430, 1230, 30 }, new[] { "09:30 AM", "02:30 PM", "12:30 PM", "12:30 AM" }.Select(Helper.ConvertStringToIng));
            Assert.Equal("00:30:00", Helper.GetTimerFormat("12:30 AM"));
        }

        [Fact]
        public void DifferencesCountAlikeWhateverTheInterval()
        {
            int apr1 = FPayDate.DateToInt(new DateTime(2020, 4, 1)), mar31 = FPayDate.DateToInt(new DateTime(2025, 3, 31));
            // 1 April 2020 to 31 March 2025 counts both ends, so it makes exactly 5 years, and
            // DateDiff with Year agrees with Item3 of DateDiffInDMY.
            Assert.Equal(FPayDate.DateDiffInDMY(apr1, mar31, DateInterval.Year).Item3, FPayDate.DateDiff(apr1, mar31, DateInterval.Year));
            Assert.Equal(5, FPayDate.DateDiff(apr1, mar31, DateInterval.Year));
            int t0850 = FPayTime.TimeToInt(new DateTime(1, 1, 1, 8, 50, 0));
            // 08:50 to 18:20 is 9 h 30 min and gives 10; 08:50 to 17:20 is 8 h 30 min and gives 9.
            Assert.Equal(10, FPayTime.TimeDiff(t0850, FPayTime.TimeToInt(new DateTime(1, 1, 1, 18, 20, 0)), DateInterval.Hour));
            Assert.Equal(9, FPayTime.TimeDiff(t0850, FPayTime.TimeToInt(new DateTime(1, 1, 1, 17, 20, 0)), DateInterval.Hour));
        }

        [Fact]
        public void HijriSessionPacksHijriParts()
        {
            // Switches the session to Hijri for this fact only; the next fact's constructor sets
            // Gregorian again.
            FAppContext.sessionDTO.globalPref.iCalendarType = (int)CalendarType.Hijri;
            int d = FPayDate.DateToInt(new DateTime(2024, 3, 22));
            // Under Hijri, 22 March 2024 packs as 1445-09-13, and unpacking gives the same
            // Gregorian date back.
            Assert.Equal((1445 << 16) | (9 << 8) | 13, d);
            Assert.Equal(new DateTime(2024, 3, 22), FPayDate.IntToDate(d));
            Assert.Equal(30, FPayDate.DaysInMonth(9, 1445));
            Assert.Equal(30, FPayDate.DateDiff((1445 << 16) | (8 << 8) | 1, (1445 << 16) | (9 << 8) | 1));
            Assert.Equal((1445 << 16) | (9 << 8) | 30, FPayDate.GetMonthEndDate((DateTime?)new DateTime(2024, 3, 22)));
            Assert.Equal((1445 << 16) | (1 << 8) | 1, FPayDate.GetYearStartDate(d));
            Assert.Equal(30, FPayDate.DaysInPreMonth(1, 1446));
            var at = new DateTime(2024, 3, 22, 14, 30, 0);
            Assert.Equal(at, FPayDateTime.IntToDateTime(FPayDateTime.DateTimeToInt(at)));
            // The overload that joins a packed date and a packed time gives the same moment as
            // packing the DateTime directly.
            Assert.Equal(at, FPayDateTime.IntToDateTime(FPayDateTime.DateTimeToInt(d, FPayTime.TimeToInt(at))));
        }

        [Fact]
        public void PayComponentsAreRounded()
        {
            // Mode 0 rounds to the nearest whole number, mode 1 moves -1234.56 toward zero to
            // -1234, and mode 2 moves it away from zero to -1235.
            Assert.Equal(1235, Helper.RoundPayComponent(1234.56, 0));
            Assert.Equal(-1234, Helper.RoundPayComponent(-1234.56, 1));
            Assert.Equal(-1235, Helper.RoundPayComponent(-1234.56, 2));
            // Mode 3 rounds to a step: with true, 1 decimal gives 1234.6; with false, the nearest
            // multiple of 50 gives 1250.
            Assert.Equal(1234.6, Helper.RoundPayComponent(1234.56, 3, true, 1));
            Assert.Equal(1250, Helper.RoundPayComponent(1234.56, 3, false, 50));
            Assert.Equal(1250, Helper.RoundtoSignificance(1234.56, 50));
            Assert.Equal(3, Helper.GetRoundValue(2.5));
            // Tax rounding takes 1234.56 to the nearest ten, 1230.
            Assert.Equal(1230, Helper.GetTaxRoundValue(1234.56));
        }

        [Fact]
        public void HalvesRoundAwayFromZero()
        {
            // Exact halves go up: 1250 to a step of 100 gives 1300, and 0.125 to 2 places gives
            // 0.13, whether passed as a number or as text.
            Assert.Equal(1300, Helper.RoundPayComponent(1250, 3, false, 100));
            Assert.Equal(0.13, Helper.GetRoundValue(0.125, 2));
            Assert.Equal(0.13, Helper.GetRoundValue((object)"0.125", 2));
        }

        [Fact]
        public void AmountsAreWrittenInWords()
        {
            // Commas are accepted in the amount, but text that is not a number throws
            // ArgumentException.
            Assert.StartsWith("One Thousand Two Hundred Thirty Four Rupees and Fifty", Helper.ConvertMoneyToText("1,234.50"));
            Assert.Throws<ArgumentException>(() => Helper.ConvertMoneyToText("12a"));
            // 1234567 is grouped as 12,34,567, so lakh gives 12, thousand 34, hundred 5, and
            // crore, which is absent, ZERO.
            Assert.Equal("TWELVE", Helper.GetNumberToWord("1234567", NumberWords.Lakh));
            Assert.Equal("THIRTY FOUR", Helper.GetNumberToWord("1234567", NumberWords.Thousand));
            Assert.Equal("FIVE", Helper.GetNumberToWord("1234567", NumberWords.Hundred));
            Assert.Equal("ZERO", Helper.GetNumberToWord("1234567", NumberWords.Crore));
        }

        [Fact]
        public void AmountWordsNameOnlyTheirOwnPlace()
        {
            // Amounts in words use million and billion, and an amount ending in one takes the
            // singular Rupee.
            Assert.Equal("One Million One Rupee", Helper.ConvertMoneyToText("1,000,001"));
            Assert.Equal("One Billion Rupees", Helper.ConvertMoneyToText("1,000,000,000"));
            // The fraction is ignored: 9087654 as 90,87,654 has tens 54 and unit 4; 1,00,500 has
            // hundred 5; 1,00,50,000 has thousand 50.
            Assert.Equal("FIFTY FOUR", Helper.GetNumberToWord("9087654.25", NumberWords.Ten));
            Assert.Equal("FOUR", Helper.GetNumberToWord("9087654.25", NumberWords.Unit));
            Assert.Equal("FIVE", Helper.GetNumberToWord("100500", NumberWords.Hundred));
            Assert.Equal("FIFTY", Helper.GetNumberToWord("10050000", NumberWords.Thousand));
        }

        [Fact]
        public void WhereClausesAreBuilt()
        {
            // A value of 0 or an empty string matches every row through the isnull branch;
            // otherwise the column must equal the value.
            Assert.Equal("((12=0 AND isnull(iEmpId,0)=isnull(iEmpId,0)) OR (12> 0 AND iEmpId=12))", Helper.GetDynamicWhere("iEmpId", 12, DynamicWhere.INT));
            // Single quotes in the value are doubled in the SQL text.
            Assert.Equal("(('E''1'='' AND isnull(sCode,'')=isnull(sCode,'')) OR ('E''1'<> '' AND sCode='E''1'))", Helper.GetDynamicWhere("sCode", "E'1", DynamicWhere.STRING));
            Assert.Contains("iTag in (3,'x''y')", Helper.GetDynamicWhere("iTag", "3,x'y", DynamicWhere.INT_IN));
            Assert.Equal(" like %an%", Helper.GetOperatorString((int)RecordOperator.Contains, "an"));
            Assert.Equal(">=5", Helper.GetOperatorString((int)RecordOperator.GreaterThanOrEquals, "5"));
            Assert.Equal("==Number(5)", Helper.GetOperatorStringJS((int)RecordOperator.Is, "5"));
            Assert.Contains("so.name='vPay_Employee'", Helper.GetPrimaryKeyQuery("vPay_Employee"));
            Assert.Contains("TableName='tPay_Loan' and RefTableName='mPay_Employee'", Helper.GetForeignKeyQuery("tPay_Loan", "mPay_Employee"));
        }

        [Fact]
        public void ListAndContainsConditionsMeanWhatTheySay()
        {
            // STRING_IN quotes each comma-separated item.
            Assert.EndsWith("sCode in ('A1','B2')))", Helper.GetDynamicWhere("sCode", "A1,B2", DynamicWhere.STRING_IN));
            // JavaScript contains and not-contains become indexOf tests against -1.
            Assert.Equal(".indexOf('an')!=-1", Helper.GetOperatorStringJS((int)RecordOperator.Contains, "'an'"));
            Assert.Equal(".indexOf('an')==-1", Helper.GetOperatorStringJS((int)RecordOperator.NotContains, "'an'"));
        }

        [Fact]
        public void CompanyCodesAreBase36()
        {
            // Base 36 with three characters: 1371 = 1 * 1296 + 2 * 36 + 3, and 1295 = 35 * 36 + 35
            // is padded to 0ZZ; lowercase is read back too.
            Assert.Equal("123", Helper.GetCompanyCodeById(1371));
            Assert.Equal("0ZZ", Helper.GetCompanyCodeById(1295));
            Assert.Equal(1371, Helper.GetCompanyId("123"));
            Assert.Equal(1295, Helper.GetCompanyId("0zz"));
        }

        [Fact]
        public void FormulasAreEvaluated()
        {
            // (1200 + 300) * 12 / 100 = 180.
            Assert.Equal("180", Helper.F8_FormulaEval("(1200+300)*12/100"));
            Assert.Equal("9", Helper.F8_FormulaEval("MAX(3,9)"));
            string sResult = "x";
            // An empty formula returns true and clears sResult.
            Assert.True(Helper.FormulaEvalution(1004, 1, "", ref sResult));
            Assert.Equal(string.Empty, sResult);
        }

        [Fact]
        public void DropDownListsAndLayoutDictionaries()
        {
            Assert.Equal("Monday", PayComboBoxItems.DaysList.Single(c => c.ID == 1).Name);
            Assert.Equal(0, LayoutExtensions.LayoutDataTypes()["Text"]);
            Assert.Equal(new[] { "", "Multiple Choice Single Answer", "Multiple Choice Multiple Answer", "True / False" },
                LayoutExtensions.QuestionTypes((int)ModuleList.ResumeBankQuestionTemplate).Keys);
            Assert.Equal(ComponentType.LOANS, ComponentType.DAILYINPUT.StringToEnum("LOANS"));
            // Lowercase "loans" does not give LOANS; the test expects DAILYINPUT.
            Assert.Equal(ComponentType.DAILYINPUT, ComponentType.EARNINGS.StringToEnum("loans"));

            // A dynamic screen's source with no view list on the model falls back to its extra fields.
            Factory.Register("ExtraFieldsModel", new ObdeLix.DS.Service.RenderBase { modelType = typeof(FormBase) });
            var form = new ExtraFieldsForm();
            form.lstBodyExtraFieldsDS.Add(new BodyExtraFieldsDS { sTableName = "Allowances" });
            // Assert.Same checks that the form's own Extra instance is returned, not a copy.
            Assert.Same(form.Extra, Helper.getSourceObject("Allowances", form, (int)PayScreens.EXTRAFIELDSMODEL, true));
        }

        [Fact]
        public void PayReportQueriesAndFieldIds()
        {
            var report = new PayReportDS();
            // With true, the query ends in " where 1=2 ", which returns columns and no rows; with
            // false that filter is left off, and a module with no static query gives an empty
            // string.
            string columns = report.GetStaticModuleQuery((int)Modules.PayRecruitmentEvaluation, true);
            Assert.StartsWith("select jo.sName JobOpening", columns.Trim());
            Assert.EndsWith(" where 1=2 ", columns);
            Assert.DoesNotContain("1=2", report.GetStaticModuleQuery((int)Modules.PayRecruitmentEvaluation, false));
            Assert.Equal(string.Empty, report.GetStaticModuleQuery((int)Modules.PayrollTransaction, true));

            int iFieldId = 0x20001234;
            // The top bits hold the sub-field number, 2 here, and the ref argument is cut down to
            // the low part, 0x1234.
            Assert.Equal(2, PayReportDS.GetSubFieldId(ref iFieldId));
            Assert.Equal(0x1234, iFieldId);
        }

        [Fact]
        public void ProgressIsReportedAndBitsConverted()
        {
            var store = new ProgressStore();
            var progress = new ProgressManagerDS(store);
            // Numeric progress is clamped to 0–100 and stored as text with " %": 150 gives "100 %"
            // and -5 gives "0 %".
            progress.SetCompleted("t1", 150);
            Assert.Equal("100 %", progress.GetStatus("t1"));
            progress.SetCompleted("t1", -5);
            Assert.Equal("0 %", store.Values["t1"]);
            progress.SetCompleted("t1", "Posting");
            Assert.Equal("Posting", progress.GetStatus("t1"));
            // An unknown or null task id reads as "...".
            Assert.Equal("...", progress.GetStatus("none"));
            Assert.Equal("...", progress.GetStatus(null));
            Assert.Equal(42, 42.ToBinary().ToNumeral());
            // 42 is 101010 in binary, so bit 1 is set and bit 0 is clear.
            Assert.True(42.ToBinary()[1] && !42.ToBinary()[0]);
            int iFieldId = 0, iParentFieldId = 0;
            // A field id and a parent id packed into one value unpack to the same pair.
            Helper.GetFieldAndParentId(Helper.SetFieldAndParentId(1234, 56), ref iFieldId, ref iParentFieldId);
            Assert.Equal(new[] { 1234, 56 }, new[] { iFieldId, iParentFieldId });
            long lFlags = 0;
            // Bit 35 lies beyond 32 bits, which is why the flags are held in a long.
            Helper.SetBit(ref lFlags, 35, true);
            Assert.True(Helper.GetBit(lFlags, 35) && !Helper.GetBit(lFlags, 40) && !Helper.GetBit(lFlags, 3));
        }
    }
}

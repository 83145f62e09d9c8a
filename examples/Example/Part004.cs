/*
 * Runs offline checks of payroll helpers: value coercion, JSON and XML round trips, an audit diff,
 * a zip round trip through temp folders, pay-date arithmetic, rounding, amounts in words, SQL
 * fragment builders, formula evaluation, lookup lists and a progress tracker. The session
 * preferences go into the static FAppContext.sessionDTO before any helper call, so the calendar
 * and date format are in place for everything after them. The progress tracker is given the
 * dictionary store defined below, and the temporary files are removed once the zip check has
 * printed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Focus.Common.DataStructs;
using Focus.Web.Mvc.Session;
using ObdeLix.DS;
using ObdeLix.Infrastructure;
using ObdeLix.UI.Controllers;
using DateInterval = ObdeLix.DS.DateInterval;

namespace Example
{
    static class Part004
    {
        // The progress store the web app hands to ProgressManagerDS; a dictionary here.
        class ProgressStore : IProgressDataProvider
        {
            readonly Dictionary<string, string> values = new Dictionary<string, string>();
            /// <summary>
            /// Overwrites any earlier value for the same task id and ignores the duration, so
            /// entries stay until the process ends.
            /// </summary>
            public void Set(string taskId, string progress, int durationInSeconds = 300) { values[taskId] = progress; }
            /// <summary>
            /// Returns null for an unknown id instead of throwing.
            /// </summary>
            public string Get(string taskId) { string s; return values.TryGetValue(taskId, out s) ? s : null; }
        }

        public static void Run()
        {
            // The login's session as the web app sets it: Gregorian calendar, dd/MM/yyyy dates.
            FAppContext.sessionDTO = new SessionDTO();
            FAppContext.sessionDTO.globalPref.iCalendarType = (int)CalendarType.Gregorean;
            FAppContext.sessionDTO.globalPref.sDateFormat = "dd/MM/yyyy";

            Console.WriteLine("Coerce '42' = " + Helper.GetIntValue("42") + ", '12.5' = " + Helper.GetDecimal("12.5") + ", 'true' = " + Helper.GetBoolValue("true")
                + ", '05-03-2024' = " + Helper.GetDateValue("05-03-2024").Value.ToString("yyyy-MM-dd"));
            var item = new ComboBoxItems { ID = 7, Name = "Basic" };
            // The same item goes out as JSON and as XML and is read back from each; only Name is
            // printed from the copies.
            string json = Helper.ObjectToJSON(item);
            Console.WriteLine("JSON " + json + " back: " + Helper.JSONToObject<ComboBoxItems>(json).Name + ", XML back: " + Helper.GetXmlToGeneric<ComboBoxItems>(Helper.GetGenericToXml(item)).Name);
            // The second object matches item in ID and differs only in Name, which is the case the
            // printed diff shows.
            foreach (var v in Helper.ObjectCompare(item, new ComboBoxItems { ID = 7, Name = "HRA" }))
                Console.WriteLine("Audit diff " + v.sName + ": " + v.OldValue + " -> " + v.NewValue);
            string dir = Path.Combine(Path.GetTempPath(), "Part004Zip");
            // CreateDirectory does nothing if the folder already exists, so files left from an
            // earlier run would be zipped too.
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "payslip.txt"), "Net 1000");
            string zip = Helper.GetFileToZip(dir);
            // Unpacks into a sibling folder named by appending "Out" to the source path, and the
            // read below takes payslip.txt from there.
            Helper.GetZipToFile(zip, dir + "Out");
            Console.WriteLine("Zipped and unzipped: " + File.ReadAllText(Path.Combine(dir + "Out", "payslip.txt")));
            // The zip is deleted by the path GetFileToZip returned, then both folders with their
            // contents.
            File.Delete(zip);
            Directory.Delete(dir, true);
            Directory.Delete(dir + "Out", true);

            // The FPay helpers work on these int dates, so every date below goes through DateToInt
            // first.
            int jan1 = FPayDate.DateToInt(new DateTime(2024, 1, 1)), mar31 = FPayDate.DateToInt(new DateTime(2024, 3, 31));
            Console.WriteLine("Pay dates " + FPayDate.IntToString(jan1) + " to " + FPayDate.IntToString(mar31) + ": " + FPayDate.DateDiff(jan1, mar31) + " days, "
                + FPayDate.DateDiff(jan1, mar31, DateInterval.Month) + " months; Feb 2024 has " + FPayDate.DaysInMonth(2, 2024) + " days, ends "
                + FPayDate.IntToString(FPayDate.GetMonthEndDate(FPayDate.DateToInt(new DateTime(2024, 2, 10)))) + "; 31/01/2024 + 1 month = "
                + FPayDate.Add(FPayDate.DateToInt(new DateTime(2024, 1, 31)), 1, Focus.Common.DataStructs.DateAdd.Month).ToString("dd/MM/yyyy"));
            // The 2024 anniversary, 20 June, is already past on 1 July, so the result shows which
            // later date is chosen.
            Console.WriteLine("Next anniversary of 20/06/2015 after 01/07/2024: " + FPayDate.GetNextAnniversary(new DateTime(2015, 6, 20), new DateTime(2024, 7, 1)).ToString("dd/MM/yyyy")
                + ", date-time back: " + FPayDateTime.IntToDateTime(FPayDateTime.DateTimeToInt(new DateTime(2024, 3, 5, 14, 30, 0))).ToString("yyyy-MM-dd HH:mm")
                + ", 09:15 to 17:45 = " + FPayTime.TimeDiff(new FPayTime(new DateTime(1, 1, 1, 9, 15, 0)).Value, new FPayTime(new DateTime(1, 1, 1, 17, 45, 0)).Value) + " minutes");

            // One value, 1234.56, goes through each rounding call; the mode argument is labelled
            // in the output as 0 up, 2 down and 3 with one place.
            Console.WriteLine("Round 1234.56: up " + Helper.RoundPayComponent(1234.56, 0) + ", down " + Helper.RoundPayComponent(1234.56, 2) + ", 1 place " + Helper.RoundPayComponent(1234.56, 3, true, 1)
                + ", to 50 " + Helper.RoundtoSignificance(1234.56, 50) + ", tax " + Helper.GetTaxRoundValue(1234.56) + ", 2.5 -> " + Helper.GetRoundValue(2.5));

            Console.WriteLine("In words 1234.50: " + Helper.ConvertMoneyToText("1234.50"));
            // Grouped by Indian places 1234567 is 12,34,567, that is 12 lakh, 34 thousand, 5
            // hundred and 67; each call asks for one of those places.
            Console.WriteLine("12,34,567 by place: lakh " + Helper.GetNumberToWord("1234567", NumberWords.Lakh) + ", thousand " + Helper.GetNumberToWord("1234567", NumberWords.Thousand)
                + ", hundred " + Helper.GetNumberToWord("1234567", NumberWords.Hundred));

            // The string value E'1 carries a quote character, so the printed clause shows how
            // GetDynamicWhere writes it into SQL.
            Console.WriteLine("Where: " + Helper.GetDynamicWhere("iEmpId", 12, DynamicWhere.INT) + " / " + Helper.GetDynamicWhere("sCode", "E'1", DynamicWhere.STRING)
                + " / name" + Helper.GetOperatorString((int)RecordOperator.Contains, "an"));
            Console.WriteLine("Key queries: " + Helper.GetPrimaryKeyQuery("vPay_Employee") + " / " + Helper.GetForeignKeyQuery("tPay_Loan", "mPay_Employee"));

            // The two calls go in opposite directions, id to code and code to id.
            Console.WriteLine("Company 1371 code " + Helper.GetCompanyCodeById(1371) + ", code 0ZZ id " + Helper.GetCompanyId("0ZZ"));

            // (1200+300)*12/100 works out to 1500*12/100 = 180.
            Console.WriteLine("Formula (1200+300)*12/100 = " + Helper.F8_FormulaEval("(1200+300)*12/100") + ", MAX(3,9) = " + Helper.F8_FormulaEval("MAX(3,9)"));

            Console.WriteLine("Day types: " + string.Join(", ", PayComboBoxItems.DaysList.Select(c => c.ID + "=" + c.Name)));
            // Only the first five layout data types are printed.
            Console.WriteLine("Layout data types: " + string.Join(", ", LayoutExtensions.LayoutDataTypes().Take(5).Select(p => p.Key + "=" + p.Value)) + " ...; 'LOANS' = "
                + ComponentType.DAILYINPUT.StringToEnum("LOANS"));

            // The query is built twice with the same arguments; the second copy is trimmed before
            // splitting so trailing line breaks do not leave an empty last line.
            Console.WriteLine("Recruitment evaluation report: " + new PayReportDS().GetStaticModuleQuery((int)Modules.PayRecruitmentEvaluation, true).Split('\n')[0].Trim() + " ... "
                + new PayReportDS().GetStaticModuleQuery((int)Modules.PayRecruitmentEvaluation, true).Trim().Split('\n').Last().Trim());

            var progress = new ProgressManagerDS(new ProgressStore());
            progress.SetCompleted("payroll-2024-03", 150);
            // "other" was never set, so its status shows what the tracker reports for an unknown
            // task.
            Console.WriteLine("Progress: " + progress.GetStatus("payroll-2024-03") + ", unknown task: " + progress.GetStatus("other") + "; 42 in bits and back: "
                + 42.ToBinary().ToNumeral() + " (" + string.Concat(42.ToBinary().Cast<bool>().Take(8).Reverse().Select(b => b ? "1" : "0")) + ")");
        }
    }
}

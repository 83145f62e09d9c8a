/*
 * Runs a console walk-through of the Focus.Common.DataStructs helpers and prints each result:
 * formulas with variables and a callback, time and date arithmetic, a schedule's next run, a
 * reflection call, array packing, an audit file store, enum lookups, XML export and import, and
 * text and status lookups; one temporary folder serves the file store and the XML file.
 */
using System;
using System.IO;
using System.Linq;
using Focus.Common.DataStructs;

namespace Example
{
    static class Part001
    {
        public static void Run()
        {
            var f = new FFormula(CalendarType.Gregorean);
            f.AddVar("Qty", 12);
            f.AddVar("Rate", 2.5m);
            // Tax is never added with AddVar, so its value comes from this handler, which answers
            // 5 for Tax and 0 for any other name asked for.
            f.ValueNeeded += (s, v, row, tag) => v.Var == "Tax" ? 5 : 0;
            // Every expression runs on the same formula object, so each one sees Qty 12 and Rate
            // 2.5.
            foreach (var e in new[] { "Qty*Rate+Tax", "Qty>10?Qty*Rate:0", "COND(Qty>10,ROUND(Qty/7,2),0)", "MAX(Qty,Rate)-MIN(Qty,Rate)", "DATEDIFF(132645918,132645898)", "Qty==12" })
                Console.WriteLine("Formula " + e + " = " + f.Result(e, false));
            Console.WriteLine("Variables of Qty*Rate+Tax: " + string.Join(",", f.GetVariables("Qty*Rate+Tax", false)));
            Console.WriteLine("Text 'Focus$Fo' (starts with) = " + f.StringExpressionEvalution("Focus$Fo") + ", 'abc==ABC' = " + f.StringExpressionEvalution("abc==ABC"));

            Time t = new Time("02:30 PM");
            Console.WriteLine("Time 02:30 PM = " + t.Hours + ":" + t.Minutes + ", +45 min = " + (t + 45).Hours + ":" + (t + 45).Minutes + ", later than 09:00: " + (t > new Time("09:00")));

            Date d = new Date(2024, 1, 31, CalendarType.Gregorean);
            // January 31 plus one month has no matching day in February, so the printed day shows
            // how Add resolves that case.
            Console.WriteLine("Date 2024-01-31 + 1 month = " + d.Add(1, DateAdd.Months).Day + "/" + d.Add(1, DateAdd.Months).Month + ", days in Feb: " + new Date(2024, 2, 1, CalendarType.Gregorean).LastDayOfMonth());

            var schedule = new TaskSchedule { RecurrenceType = RecurrenceType.Hour, Frequency = 2, RecurrenceEndType = 2, RecurrenceFromDate = new FDateTime(2024, 1, 1, CalendarType.Gregorean).Value, StartTime = new Time(0), EndTime = new Time(0) };
            var next = new FDateTime(new Scheduler().GetTimeDuration(new FDateTime(2024, 5, 10, 9, 15, 0, CalendarType.Gregorean), schedule), CalendarType.Gregorean);
            Console.WriteLine("Every 2 hours, after 2024-05-10 09:15 next run: " + next.Day + "/" + next.Month + " " + next.Hour + ":" + next.Minutes);

            // The assembly that holds Uri is loaded from its file path, and the method is named as
            // type and member in one string.
            Console.WriteLine("Plug-in call System.UriBuilder.ToString: " + new Scheduler().DynamicDllFunctionInvoke(typeof(Uri).Assembly.Location, "UriBuilder.ToString"));

            var packed = Compression.Convert(new[] { "alpha", "beta" });
            Console.WriteLine("Packed " + packed.Length + " bytes into " + packed.ReturnArray.Length + ", back: " + string.Join(",", Compression.DeConvertToArray<string>(packed)));

            string dir = Path.Combine(Path.GetTempPath(), "Part001Audit");
            // CreateDirectory does nothing when the folder already exists, so repeated runs reuse
            // it and the files in it.
            Directory.CreateDirectory(dir);
            var w = new FilesDB(dir);
            w.SetHeader(7, 132645898, 925189, 1, 99, 1, 0, 0, 5, 1);
            w.AddField(3, 0, "INV-7", MasterDataType.Text);
            w.AddField(9, 1, 42, MasterDataType.Number);
            // The writer is closed before a second FilesDB opens the same folder to read.
            w.Close();
            var r = new FilesDB(dir);
            var hdr = r.FindAll(7, 5, 1).First();
            // hdr.iPos comes from the header that FindAll found above, and First throws if FindAll
            // matched nothing.
            Console.WriteLine("Audit trail of header 7: " + string.Join("; ", r.LoadDocWithPos(5, hdr.iPos, 1).Select(p => p.ID + "@" + p.Tag + "=" + p.Name)));
            r.CloseRead();

            Console.WriteLine("Enum: " + EnumUtils.DescriptionOf(RoundingType.Nearest) + ", " + EnumUtils.EnumOf("Up", typeof(RoundingType)) + ", members " + EnumUtils.GetEnumMembers(RoundingType.None, false).Length);

            string xml = Path.Combine(dir, "opt.xml");
            ExportImport.Export(xml, new OptionFlds("iCode", "Code"));
            Console.WriteLine("Exported/imported: " + ((OptionFlds)ExportImport.Import(xml, typeof(OptionFlds))).Display);

            new XmlFile().SaveFlds(new[] { new OptionFlds("iCode", "Code"), new OptionFlds("sName", "Name") }, 0, "", 1);
            // LoadFlds takes the same three arguments as the SaveFlds call above.
            Console.WriteLine("Option columns saved/loaded: " + string.Join(",", new XmlFile().LoadFlds(0, "", 1).Select(o => o.Name + "=" + o.Display)));

            Console.WriteLine("Validated: " + SentenceValidate.GetValidatedString("<script>alert(1)</script>x';drop") + ", DB status 18456: " + DBStatus.Status(18456) + ", field 76: " + new VoucherFields().GetFieldName(76));
        }
    }
}

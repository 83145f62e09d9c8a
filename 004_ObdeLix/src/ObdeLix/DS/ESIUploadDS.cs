/*
 * One upload row: a 64-bit date, a numeric ip and its name, a monthly wage, worked days, an
 * integer reason code and a 64-bit last working day.
 */
namespace ObdeLix.DS
{
    public class ESIUploadDS
    {
        public long Date { get; set; }

        public long ip { get; set; }

        public string IpName { get; set; }

        public double monthlyWage { get; set; }

        public int workedDay { get; set; }

        public int Reason { get; set; }

        public long lastworkingDay { get; set; }
    }
}

/*
 * One employee insurance detail row: a parameter id with float base and applied values, a period
 * given both as 64-bit from/to stamps and a name, a day count, daily wages, and double employer,
 * employee and actual amounts.
 */
namespace ObdeLix.DS
{
    public class ESIForm5EmployeeInsuranceDetailsDS
    {
        public int iSysParameterId { get; set; }

        public float fBaseValue { get; set; }

        public float fValue { get; set; }

        public long dFromDate { get; set; }

        public long dToDate { get; set; }

        public string sPeriodName { get; set; }

        public double fEmployeeContribution { get; set; }

        public double fDailyWages { get; set; }

        public int iNoOfDays { get; set; }

        public string sEmployeeName { get; set; }

        public double fEmployerContribution { get; set; }

        public double fActualValue { get; set; }
    }
}

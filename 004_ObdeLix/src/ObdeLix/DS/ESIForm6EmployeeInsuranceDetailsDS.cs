/*
 * One insured person's row: name, dispensary, insurance number and occupation strings, wage rate
 * and amount, day count, contribution shares, remarks, an employee id, and a period held both as
 * numbers and as text.
 */
namespace ObdeLix.DS
{
    public class ESIForm6EmployeeInsuranceDetailsDS
    {
        public string sInsuredPersonName { get; set; }

        public string sDispensaryName { get; set; }

        public string sInsuranceNo { get; set; }

        public string sOccupation { get; set; }

        public double fRateofWages { get; set; }

        public double fWagesAmount { get; set; }

        public int iNoOfDays { get; set; }

        /// <summary>
        /// Despite the s prefix, this and sEmployerShare are doubles, not strings.
        /// </summary>
        public double sEmployeesShare { get; set; }

        public double sEmployerShare { get; set; }

        public string sPeriodName { get; set; }

        public string sRemarks { get; set; }

        public long dFromDate { get; set; }

        public long dToDate { get; set; }

        /// <summary>
        /// Text forms of the period bounds, kept beside the numeric dFromDate and dToDate; nothing
        /// here keeps the two pairs in step.
        /// </summary>
        public string sFromDate { get; set; }

        public string sToDate { get; set; }

        public int iEmployeeId { get; set; }

        public double fEmployeeContribution { get; set; }

        public double fEmployerContribution { get; set; }

        public double fActualValue { get; set; }
    }
}

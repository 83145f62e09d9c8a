/*
 * Serializable holder for one detail line of a template: revision and applicable dates as long
 * values, calculate, remarks and active options as ints, a formula string and a component id.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class MonthlyInput_DetailsDS : EntityBase
    {
        public MonthlyInput_DetailsDS() { }
        /// <summary>
        /// Takes nine values by position, eight of them ints or longs, so argument order matters
        /// and a swap still compiles. iVersion, sComponentName, sRemarks and bLoadLatest stay at
        /// their defaults, which is null for the two strings.
        /// </summary>
        public MonthlyInput_DetailsDS(int iMonthlyInputDetailsId, int iTemplateId, long dDateOfRevision, long dDateOfApplicable, int iToCalculate, int iProvisionForRemarks, string sFormula, int iComponentId, int IsActive)
        {
            this.iMonthlyInputDetailsId = iMonthlyInputDetailsId;
            this.iTemplateId = iTemplateId;
            this.dDateOfRevision = dDateOfRevision;
            this.dDateOfApplicable = dDateOfApplicable;
            this.iToCalculate = iToCalculate;
            this.iProvisionForRemarks = iProvisionForRemarks;
            this.sFormula = sFormula;
            this.iComponentId = iComponentId;
            this.IsActive = IsActive;
        }

        public int iMonthlyInputDetailsId { get; set; }
        public int iTemplateId { get; set; }
        /// <summary>
        /// Both dates are long values, matching the other date fields in these holders.
        /// </summary>
        public long dDateOfRevision { get; set; }
        public long dDateOfApplicable { get; set; }
        public int iToCalculate { get; set; }
        public int iProvisionForRemarks { get; set; }
        public int IsActive { get; set; }
        public string sFormula { get; set; }
        public int iComponentId { get; set; }
        public int iVersion { get; set; }
        public string sComponentName { get; set; }
        public string sRemarks { get; set; }
        public bool bLoadLatest { get; set; }
    }
}

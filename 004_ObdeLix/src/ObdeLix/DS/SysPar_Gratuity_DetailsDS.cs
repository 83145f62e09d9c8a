/*
 * Holds one gratuity rule from the system parameters: days per month, a maximum-limit flag, years
 * of salary, calculation type, revision and applicable dates, a formula flag with its formula
 * text, and a filter id.
 */
using ObdeLix.Infrastructure;
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class SysPar_Gratuity_DetailsDS : EntityBase
    {
        public SysPar_Gratuity_DetailsDS()
        { }

        /// <summary>
        /// Sets thirteen of the fifteen properties declared here, in parameter order. iComponentId
        /// and iVersion are not parameters and stay 0 unless set afterwards. Several Int32 and
        /// Int64 parameters sit next to each other, so a positional call that swaps them still
        /// compiles.
        /// </summary>
        public SysPar_Gratuity_DetailsDS(Int32 iGratuityDetailId, Int32 iTemplateId, String sName, String sDescription, 
            Int32 iDaysPerMonth , Int16 bMaximumLimit, Double fYearsSalary, Int32 iCalculationType, Int64 dDateOfRevision, 
            Int64 dDateOfApplicable, Int16 bFormula, String sFormula, Int32 iFilterId)
        {
            this.iGratuityDetailId = iGratuityDetailId;
            this.iTemplateId = iTemplateId;
            this.sName = sName;
            this.sDescription = sDescription;
            this.iDaysPerMonth = iDaysPerMonth;
            this.bMaximumLimit = bMaximumLimit;
            this.fYearsSalary = fYearsSalary;
            this.iCalculationType = iCalculationType;
            this.dDateOfRevision = dDateOfRevision;
            this.dDateOfApplicable = dDateOfApplicable;
            this.bFormula = bFormula;
            this.sFormula = sFormula;
            this.iFilterId = iFilterId;
        }
        public Int32 iGratuityDetailId { get; set; }
        public Int32 iTemplateId { get; set; }
        public String sName { get; set; }
        public String sDescription { get; set; }
        public Int32 iDaysPerMonth { get; set; }
        /// <summary>
        /// An Int16 flag, as is bFormula, rather than a bool.
        /// </summary>
        public Int16 bMaximumLimit { get; set; }
        /// <summary>
        /// A double, so it keeps about fifteen significant digits.
        /// </summary>
        public Double fYearsSalary { get; set; }
        public Int32 iCalculationType { get; set; }
        public Int64 dDateOfRevision { get; set; }
        public Int64 dDateOfApplicable { get; set; }
        public Int32 iComponentId { get;set;}
        #region Formula
        public Int16 bFormula { get; set; }
        public String sFormula { get; set; }
        #endregion
        #region Version
        public int iVersion
        {
            get;
            set;
        }
        #endregion
        public int iFilterId { get; set; }
    }
}

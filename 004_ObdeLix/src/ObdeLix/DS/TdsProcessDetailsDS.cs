/*
 * Serializable detail row of a tax process, tied to its parent by iTDSProcessId. It holds a salary
 * figure and an exempted and a taxable amount for each head: Hra, children, hostel, transport, PF,
 * PT, LTC, entertainment and other. It also holds totals, tax, surcharge, two cess figures,
 * rebate, gross and total income, all as doubles. The class stores these values only and computes
 * none of them.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class TdsProcessDetailsDS : EntityBase
    {
        public TdsProcessDetailsDS()
        {
        }

        /// <summary>
        /// The twenty-four arguments cover the first set of heads in order. fPerquisitesValue, the
        /// entertainment and other pairs, fTotalIncome, fGrossSalary, fPayDeductions, fRebate and
        /// iVersion are not parameters and stay 0 until set.
        /// </summary>
        public TdsProcessDetailsDS(int iBodyId, int iTDSProcessId, double fSalary, double fHraExempted,
                                   double fHraTaxable, double fChildrenExempted, double fChildrenTaxable,
                                   double fHostelExempted, double fHostelTaxable, double fTransportExempted,
                                   double fTransportTaxable, double fPFExempted, double fPFTaxable, double fPTExempted,
                                   double fPTTaxable, double fLTCExempted, double fLTCTaxable, double fLTCStatus,
                                   double fTotalExempted, double fTotalTaxable, double fTaxComponent,
                                   double fSurcharge, double fEduCess, double fHigherEduCess)

        {
            // Every parameter after the first two ints is a double, so arguments passed in the
            // wrong position still compile. Check each call site against this exact order.
            this.iBodyId = iBodyId;
            this.iTDSProcessId = iTDSProcessId;
            this.fSalary = fSalary;
            this.fHraExempted = fHraExempted;
            this.fHraTaxable = fHraTaxable;
            this.fChildrenExempted = fChildrenExempted;
            this.fChildrenTaxable = fChildrenTaxable;
            this.fHostelExempted = fHostelExempted;
            this.fHostelTaxable = fHostelTaxable;
            this.fTransportExempted = fTransportExempted;
            this.fTransportTaxable = fTransportTaxable;
            this.fPFExempted = fPFExempted;
            this.fPFTaxable = fPFTaxable;
            this.fPTExempted = fPTExempted;
            this.fPTTaxable = fPTTaxable;
            this.fLTCExempted = fLTCExempted;
            this.fLTCTaxable = fLTCTaxable;
            this.fLTCStatus = fLTCStatus;
            this.fTotalExempted = fTotalExempted;
            this.fTotalTaxable = fTotalTaxable;
            this.fTaxComponent = fTaxComponent;
            this.fSurcharge = fSurcharge;
            this.fEduCess = fEduCess;
            this.fHigherEduCess = fHigherEduCess;
        }

        #region ISystemEntity Members

        public int iBodyId { get; set; }
        public int iTDSProcessId { get; set; }
        public double fSalary { get; set; }
        public double fPerquisitesValue { get; set; }
        public double fHraExempted { get; set; }
        public double fHraTaxable { get; set; }
        public double fChildrenExempted { get; set; }
        public double fChildrenTaxable { get; set; }
        public double fHostelExempted { get; set; }
        public double fHostelTaxable { get; set; }
        public double fTransportExempted { get; set; }
        public double fTransportTaxable { get; set; }
        public double fPFExempted { get; set; }
        public double fPFTaxable { get; set; }
        public double fPTExempted { get; set; }
        public double fPTTaxable { get; set; }
        public double fLTCExempted { get; set; }
        public double fLTCTaxable { get; set; }
        public double fLTCStatus { get; set; }
        /// <summary>
        /// fTotalExempted and fTotalTaxable are stored values, not sums of the per-head pairs, so
        /// changing a pair does not update them.
        /// </summary>
        public double fTotalExempted { get; set; }
        public double fTotalTaxable { get; set; }
        public double fTaxComponent { get; set; }
        public double fEntertainmentExempted { get; set; }
        public double fEntertainmentTaxable { get; set; }
        public double fOtherExempted { get; set; }
        public double fOtherTaxable { get; set; }
        /// <summary>
        /// Surcharge and both cess fields are kept apart from fTaxComponent. This class does not
        /// add them together, so any total tax must be worked out by the caller.
        /// </summary>
        public double fSurcharge { get; set; }
        public double fEduCess { get; set; }
        public double fHigherEduCess { get; set; }
        public double fTotalIncome { get; set; }
        public double fGrossSalary { get; set; }
        public double fPayDeductions { get; set; }
        public double fRebate { get; set; }
        #endregion

        public int iVersion { get; set; }


    }
}

/*
 * Serializable record with identifiers, a revision date and an applicable date kept as long
 * values, a formula string, a series of double amounts, and a child list of
 * SysPar_PFEarDed_DetailsDS entries. It has no logic: callers fill it through the full constructor
 * or set it property by property.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS
{
    [Serializable]
    public class PFDS : EntityBase
    {
        #region Constructors
        public PFDS() { }
        /// <summary>
        /// Copies each of the fifteen arguments into the property of the same name, with no checks
        /// or conversion. SysParPFEarDed_DetailsList stays null and iVersion stays 0 until set
        /// separately, so code that reads the list after this constructor must allow for null.
        /// </summary>
        public PFDS(int iPFDetailsId, int iSysParameterId, long dDateOfRevision, long dDateOfApplicable, int iPFBasicType,
                    string sFormula, double fMaxBasic, double fStatutoryContribution, double fEmployeeContribution, double fEFPF,
                    double fEFPFMax, double fEPF, double fEDLI, double fChangesOnEPF, double fChangesOnEDLI)
        {
            this.iPFDetailsId = iPFDetailsId;
            this.iSysParameterId = iSysParameterId;
            this.dDateOfRevision = dDateOfRevision;
            this.dDateOfApplicable = dDateOfApplicable;
            this.iPFBasicType = iPFBasicType;
            this.sFormula = sFormula;
            this.fMaxBasic = fMaxBasic;
            this.fStatutoryContribution = fStatutoryContribution;
            this.fEmployeeContribution = fEmployeeContribution;
            this.fEFPF = fEFPF;
            this.fEFPFMax = fEFPFMax;
            this.fEPF = fEPF;
            this.fEDLI = fEDLI;
            this.fChangesOnEPF = fChangesOnEPF;
            this.fChangesOnEDLI = fChangesOnEDLI;
        }
        #endregion

        #region public Properties
        public int iPFDetailsId { get; set; }
        public int iSysParameterId { get; set; }
        /// <summary>
        /// The dates are long values rather than DateTime, so comparing or sorting revisions is a
        /// plain numeric comparison of whatever values callers store.
        /// </summary>
        public long dDateOfRevision { get; set; }
        public long dDateOfApplicable { get; set; }
        public int iPFBasicType { get; set; }
        public string sFormula { get; set; }
        public double fMaxBasic { get; set; }
        public double fStatutoryContribution { get; set; }
        public double fEmployeeContribution { get; set; }
        public double fEFPF { get; set; }
        public double fEFPFMax { get; set; }
        public double fEPF { get; set; }
        public double fEDLI { get; set; }
        public double fChangesOnEPF { get; set; }
        public double fChangesOnEDLI { get; set; }
        public List<SysPar_PFEarDed_DetailsDS> SysParPFEarDed_DetailsList { get; set; }
        public int iVersion { get; set; }
        #endregion
    }
}

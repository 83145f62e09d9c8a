/*
 * Carries flat rows for the Form_ecr report. Form_ecrDsFormEcrDetailsDS mixes system parameter
 * values, per-employee contribution and charge amounts, and personal details in one record.
 * Form_ecrDsPayFrequencyPeriodDS holds a single period name.
 */
namespace ObdeLix.DS
{
    public class Form_ecrDsFormEcrDetailsDS
    {
        /// <summary>
        /// Every date here, including period, birth, joining and leaving dates, is a long value
        /// rather than a DateTime.
        /// </summary>
        public long dDate { get; set; }
        public string sPFName { get; set; }
        public int iSysParameterId { get; set; }
        public int iType { get; set; }
        public string sDescription { get; set; }
        public int iEmpNo { get; set; }
        /// <summary>
        /// fEFPFMax is a float while the other amounts are double, so a value copied between them
        /// can lose precision.
        /// </summary>
        public float fEFPFMax { get; set; }
        public int iEmpId { get; set; }
        public double fBaseValue { get; set; }
        public double fValue { get; set; }
        public long dFromDate { get; set; }
        public long dToDate { get; set; }
        public string sPeriodName { get; set; }

        public double EPFEmployershare { get; set; }
        public double PensionFundEmpployerShare { get; set; }
        public double fEPF { get; set; }
        public double fEFPF { get; set; }
        public double fEmployeeContribution { get; set; }
        public double fMaxBasic { get; set; }
        public double fEDLI { get; set; }
        public double fAdminChargesOnEPF { get; set; }
        public double fAdminChargesOnEDLI { get; set; }
        public double fActualValue { get; set; }
        public long dDateofBirth { get; set; }
        public long dDOJ_EPF { get; set; }
        public long dDOJ_EPS { get; set; }
        public long dDateofLeavingEPF { get; set; }
        public long dDateofLeavingEPS { get; set; }
        /// <summary>
        /// iGender is a string despite its i prefix.
        /// </summary>
        public string iGender { get; set; }
        public string sPFNumber { get; set; }
        public string sEmployeeName { get; set; }
        public string sReasonForLeaving { get; set; }
        public string sFHName { get; set; }
        public string sRelationship { get; set; }
    }

    public class Form_ecrDsPayFrequencyPeriodDS
    {
        /// <summary>
        /// This is a public field, not a property, so reflection or binding that looks only at
        /// properties will not find it.
        /// </summary>
        public string sPayFrequencyPeriodName;
    }

}

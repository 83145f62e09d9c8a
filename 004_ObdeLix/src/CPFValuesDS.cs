/*
 * Holds one set of contribution amounts for the employee given by iEmpId, together with iTransId
 * and idate. The employer, employee, religion, FWL and SDL amounts are doubles and iReligionValue
 * is an int. iVersion is set only through its property.
 */
using System;
using ObdeLix.Infrastructure;

/// <summary>
/// Summary description for CPFValuesDS
/// </summary>
[Serializable]
    public class CPFValuesDS : IEntityBase
    {
        #region Constructor

        public CPFValuesDS()
        {
        }

        /// <summary>
        /// fFWLContribution and fSDLContribution arrive here as int and widen implicitly to the
        /// double properties, so this constructor can only store whole amounts (12 becomes 12.0).
        /// To store 12.5, set the property directly.
        /// </summary>
        public CPFValuesDS(int iTransId, long idate, int iEmpId, double fEmployeerContribution, double fEmployeeContribution,double fReligionContribution, int iReligionValue,int fFWLContribution,int fSDLContribution)
        {
            this.iTransId = iTransId;
            this.idate = idate;
            this.iEmpId = iEmpId;
            this.fEmployeerContribution = fEmployeerContribution;
            this.fEmployeeContribution = fEmployeeContribution;
            this.fReligionContribution = fReligionContribution;
            this.iReligionValue = iReligionValue;
            this.fFWLContribution = fFWLContribution;
            this.fSDLContribution = fSDLContribution;
        }
        

        #endregion

        #region Public Members
        public int iTransId { get; set; }
        public long idate { get; set; }
        public int iEmpId { get; set; }
        public double fEmployeerContribution { get; set; }
        public double fEmployeeContribution { get; set; }
        public double fReligionContribution { get; set; }
        public int iReligionValue { get; set; }
        public double fFWLContribution { get; set; }
        public double fSDLContribution { get; set; }
        public int iVersion { get; set; }
        #endregion
    }

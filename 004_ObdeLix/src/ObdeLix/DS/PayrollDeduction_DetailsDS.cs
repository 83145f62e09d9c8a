/*
 * Holds one attendance row's deductions as two id/value lists, Ded and DedActual, with a total, a
 * revision id and a version.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class PayrollDeduction_DetailsDS : EntityBase
    {
        #region Constructors
        public PayrollDeduction_DetailsDS() { }
        /// <summary>
        /// Only this constructor creates the two lists, empty; the parameterless one leaves them
        /// null. fTotalDeductions is not computed from the lists here, so it stays 0 until set.
        /// </summary>
        public PayrollDeduction_DetailsDS(int iBodyId, int iRevisionId, int iPayrollAttendanceDetailsID)
        {
            this.iBodyId = iBodyId;
            this.iRevisionId = iRevisionId;
            this.iPayrollAttendanceDetailsID = iPayrollAttendanceDetailsID;
            this.Ded = new List<IdValuePair<double>>();
            this.DedActual = new List<IdValuePair<double>>();
        }
        #endregion

        #region Public Properties
        public int iBodyId { get; set; }
        public int iRevisionId { get; set; }
        public int iPayrollAttendanceDetailsID { get; set; }
        public List<IdValuePair<double>> DedActual { get; set; }
        public List<IdValuePair<double>> Ded { get; set; }
        public double fTotalDeductions { get; set; }
        public int iVersion { get; set; }
        #endregion
    }
}

/*
 * Holds one attendance row's earnings as two id/value lists, Ear and EarActual, with a total, a
 * revision id and a version.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class PayrollEarning_DetailsDS : EntityBase
    {
        #region Constructors
        public PayrollEarning_DetailsDS() { }
        /// <summary>
        /// Only this constructor creates the two lists, empty; the parameterless one leaves them
        /// null. fTotalEarnings is not computed from the lists here, so it stays 0 until set.
        /// </summary>
        public PayrollEarning_DetailsDS(int iBodyId, int iRevisionId, int iPayrollAttendanceDetailsID)
        {
            this.iBodyId = iBodyId;
            this.iRevisionId = iRevisionId;
            this.iPayrollAttendanceDetailsID = iPayrollAttendanceDetailsID;
            this.Ear = new List<IdValuePair<double>>();
            this.EarActual = new List<IdValuePair<double>>();
        }
        #endregion

        #region Public Properties
        public int iBodyId { get; set; }
        public int iRevisionId { get; set; }
        public int iPayrollAttendanceDetailsID { get; set; }
        public List<IdValuePair<double>> EarActual { get; set; }
        public List<IdValuePair<double>> Ear { get; set; }
        public double fTotalEarnings { get; set; }
        public int iVersion { get; set; }
        #endregion
    }
}

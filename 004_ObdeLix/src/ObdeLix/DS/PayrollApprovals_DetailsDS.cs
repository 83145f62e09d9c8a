/*
 * One employee line in a payroll approval, holding the employee's code and name, a status, float
 * totals and remarks. It links to its header through iPayrollApprovalsId and to an attendance row
 * through iPayrollAttendanceId.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class PayrollApprovals_DetailsDS : IEntityBase
    {
        #region Constructors
        public PayrollApprovals_DetailsDS() { }
        /// <summary>
        /// Sets only the three link ids; names, totals, status and remarks keep their defaults
        /// until assigned.
        /// </summary>
        public PayrollApprovals_DetailsDS(int iBodyId, int iPayrollApprovalsId, int iEmpId)
        {
            this.iBodyId = iBodyId;
            this.iPayrollApprovalsId = iPayrollApprovalsId;
            this.iEmpId = iEmpId;
        }
        #endregion

        #region Public Properties
        public int iBodyId { get; set; }
        public int iPayrollApprovalsId { get; set; }
        public int iEmpId { get; set; }
        public string sEmpCode { get; set; }
        public string sEmpName { get; set; }
        public int iStatus { get; set; }
        public int iPayrollAttendanceId { get; set; }
        /// <summary>
        /// The totals are stored as given, and nothing here derives fNetAmount from the other two.
        /// </summary>
        public float fTotalDeduction { get; set; }
        public float fTotalEarnings { get; set; }
        public float fNetAmount { get; set; }
        public int IsChecked { get; set; }
        public string sRemarks { get; set; }
        public int iVersion { get; set; }

        #endregion

    }
}

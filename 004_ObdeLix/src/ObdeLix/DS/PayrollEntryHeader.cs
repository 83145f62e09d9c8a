/*
 * Describes a payroll entry header, identified by transaction, pay code, pay period and type, and
 * its list of per-employee lines; both classes derive from EntityBase.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    public class PayrollEntryHeader : EntityBase
    {
        public int iTransId { get; set; }
        public int iPayCode { get; set; }
        public int iPayPeriodId { get; set; }
        public int iType { get; set; }

        /// <summary>
        /// This list has no initialiser and stays null until assigned, unlike the lists in the DS
        /// classes that have constructors.
        /// </summary>
        public List<PayrollEntryTypeDS> PayrollEntryTypeDSList { get; set; }
    }

    public class PayrollEntryTypeDS : EntityBase
    {
        public int iBodyId { get; set; }
        public int iFAPostDetailsId { get; set; }
        public int iEmpId { get; set; }
        public string sEmpCode { get; set; }
        public string sEmpName { get; set; }
        public int IsChecked { get; set; }
    }
}

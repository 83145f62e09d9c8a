/*
 * Serializable row for one savings item in a tax process. It is keyed by its own id and by
 * iTDSProcessId, and holds a master id, exempted and taxable amounts, a group id, a maximum value
 * and a process tag.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class TdsSavingsProcessDetailsDS : EntityBase
    {
        public TdsSavingsProcessDetailsDS()
        {
        }

        /// <summary>
        /// Sets the five core fields. ProcessTag, iGroupId, fMaxValue and iVersion stay 0, and
        /// nothing here limits fExempted to fMaxValue.
        /// </summary>
        public TdsSavingsProcessDetailsDS(int tdsSavingsProcessDetailsId, int iTDSProcessId, int iMasterId,
            double fExempted,
                                   double fTaxable)
        {
            this.TdsSavingsProcessDetailsId = tdsSavingsProcessDetailsId;
            this.iTDSProcessId = iTDSProcessId;
            this.iMasterId = iMasterId;
            this.fExempted = fExempted;
            this.fTaxable = fTaxable;
        }

        public int TdsSavingsProcessDetailsId { get; set; }
        public int iTDSProcessId { get; set; }
        public int iMasterId { get; set; }
        public double fExempted { get; set; }
        public double fTaxable { get; set; }

        #region ISystemEntity Members
        public int ProcessTag { get; set; }
        public int iVersion { get; set; }
        public int iGroupId { get; set; }
        public double fMaxValue { get; set; }
        #endregion
    }
}

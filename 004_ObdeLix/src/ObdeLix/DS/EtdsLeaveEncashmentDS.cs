/*
 * Leave-encashment settings held singly by EtdsDS as leaveEncashmentDS; the full constructor sets
 * the key, iEtdsDetailsId, the retirement flag and the exemption amount, and leaves iVersion at 0.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class EtdsLeaveEncashmentDS : EntityBase
    {
        public EtdsLeaveEncashmentDS()
        {
        }
        public EtdsLeaveEncashmentDS(int iLvEncashId, int iEtdsDetailsId, bool iLeaveEncashmentRetirement, float fExemptionAmount)
        {
            this.iLvEncashId = iLvEncashId;
            this.iEtdsDetailsId = iEtdsDetailsId;
            this.iLeaveEncashmentRetirement = iLeaveEncashmentRetirement; 
            this.fExemptionAmount = fExemptionAmount;
        }

        public int iLvEncashId { get; set; }
        public int iEtdsDetailsId { get; set; }
        public bool iLeaveEncashmentRetirement { get; set; }
        public float fExemptionAmount { get; set; }
        public int iVersion { get; set; }
    }
}

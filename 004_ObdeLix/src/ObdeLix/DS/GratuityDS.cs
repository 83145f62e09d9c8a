/*
 * Gratuity settings held singly by EtdsDS as gratuityDS: two bool flags, an exemption day count
 * and an exemption value. The full constructor sets them and the keys, leaving iVersion at 0.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class GratuityDS : EntityBase
    {
        public GratuityDS()
        {
        }
        public GratuityDS(int iGratuityId, int iEtdsDetailsId, bool iEmployeeNotInservice, int iExemptionDays, float fExemptionValue, bool iExemptionGratuityReceived)
        {
            this.iGratuityId = iGratuityId;
            this.iEtdsDetailsId = iEtdsDetailsId;
            this.iEmployeeNotInservice = iEmployeeNotInservice;
            this.iExemptionDays = iExemptionDays;
            this.fExemptionValue = fExemptionValue;
            this.iExemptionGratuityReceived = iExemptionGratuityReceived;
        }

        public int iGratuityId { get; set; }
        public int iEtdsDetailsId { get; set; }
        public bool iEmployeeNotInservice { get; set; }
        public int iExemptionDays { get; set; }
        /// <summary>
        /// A float amount loses whole units above 16777216.
        /// </summary>
        public float fExemptionValue { get; set; }
        public bool iExemptionGratuityReceived { get; set; }
        public int iVersion { get; set; }
    }
}

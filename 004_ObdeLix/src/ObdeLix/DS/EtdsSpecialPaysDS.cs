/*
 * Serializable row for a special pay, holding its ETDS details id, transaction id, exemption type,
 * exempted value and a deleted flag.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class EtdsSpecialPaysDS : EntityBase
    {
        public EtdsSpecialPaysDS()
        {

        }

        /// <summary>
        /// Sets six of the eight properties. iAllowanceType and iVersion are not parameters and
        /// stay 0 until assigned.
        /// </summary>
        public EtdsSpecialPaysDS(int iSpecialPaysId, int iEtdsDetailsId, int iSpecialPaysTransId, int iExemptedType, float fExemptedValue, bool bIsDeleted)
        {
            this.iSpecialPaysId = iSpecialPaysId;
            this.iEtdsDetailsId = iEtdsDetailsId;
            this.iSpecialPaysTransId = iSpecialPaysTransId;
            this.iExemptedType = iExemptedType;
            this.fExemptedValue = fExemptedValue;
            this.bIsDeleted = bIsDeleted;
        }


        public int iSpecialPaysId { get; set; }
        public int iEtdsDetailsId { get; set; }
        public int iSpecialPaysTransId { get; set; }
        public int iExemptedType { get; set; }
        public float fExemptedValue { get; set; }
        /// <summary>
        /// bIsDeleted is passed in rather than given a default, so a row can be built already
        /// marked deleted.
        /// </summary>
        public bool bIsDeleted { get; set; }
        public int iAllowanceType { get; set; }
        public int iVersion { get; set; }
    }
}

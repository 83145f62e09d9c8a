/*
 * Holds one conveyance row tied to iEtdsDetailsId, with two float exemption values: a general one
 * and one named for physically disabled cases. The type derives from EntityBase.
 */
using System;
using ObdeLix.Infrastructure;

/// <summary>
/// Summary description for ConveyanceDS
/// </summary>
[Serializable]
    public class ConveyanceDS : EntityBase
    {
        #region Constructor

        public ConveyanceDS()
        {
        }

        /// <summary>
        /// Copies the four arguments; iVersion stays 0.
        /// </summary>
        public ConveyanceDS(int iConvId, int iEtdsDetailsId,  float  fExemptionValue, float fPhysicalDisabledExemptValue)
        {
            this.iConvId = iConvId;
            this.iEtdsDetailsId = iEtdsDetailsId;
            this.fExemptionValue = fExemptionValue;
            this.fPhysicalDisabledExemptValue = fPhysicalDisabledExemptValue;
        }
        

        #endregion

        #region Public Members
        public int iConvId { get; set; }
        public int iEtdsDetailsId { get; set; }
        public float fExemptionValue { get; set; }
        public float fPhysicalDisabledExemptValue { get; set; }
        public int iVersion { get; set; }
        #endregion
    }

/*
 * Holds one address record: the address text, a town/city/district string and a numeric iPin.
 * CompanyDetailsDS embeds it through circleDetailsDS.
 */
using System;
using ObdeLix.Infrastructure;

/// <summary>
/// Summary description for CircleDetailsDS
/// </summary>
[Serializable]
    public class CircleDetailsDS : IEntityBase
    {
        #region Constructor

        public CircleDetailsDS()
        {
        }

        public CircleDetailsDS(int iCircleDetailsId, string sAddress, string sTownCityDistrict, int iPin)
        {
            this.iCircleDetailsId = iCircleDetailsId;
            this.sAddress = sAddress;
            this.sTownCityDistrict = sTownCityDistrict;
            this.iPin = iPin;
        }
        

        #endregion

        #region Public Members
        public int iCircleDetailsId { get; set; }
        public string sAddress { get; set; }
        public string sTownCityDistrict { get; set; }
        /// <summary>
        /// Stored as an int, so leading zeros are lost and a value outside int range cannot be
        /// held.
        /// </summary>
        public int iPin { get; set; }
        public int iVersion { get; set; }
        #endregion
    }

/*
 * Holds one canteen expense row tied to iEtdsDetailsId. It has a Boolean iMealProvidedByEmpr flag
 * and a float exemption value, and derives from EntityBase.
 */
using System;
using ObdeLix.Infrastructure;

/// <summary>
/// Summary description for CanteenExpensesDS
/// </summary>
[Serializable]
    public class CanteenExpensesDS : EntityBase
    {
        #region Constructor

        public CanteenExpensesDS()
        {
        }

        /// <summary>
        /// The Boolean argument goes into a property with an i prefix; iVersion stays 0.
        /// </summary>
        public CanteenExpensesDS(int iCantExpId, int iEtdsDetailsId, Boolean iMealProvidedByEmpr, float fExemptionValue)
        {
            this.iCantExpId = iCantExpId;
            this.iEtdsDetailsId = iEtdsDetailsId;
            this.iMealProvidedByEmpr = iMealProvidedByEmpr;
            this.fExemptionValue = fExemptionValue;
        }

        #endregion

        #region Public Members
        public int iCantExpId { get; set; }
        public int iEtdsDetailsId { get; set; }
        public Boolean iMealProvidedByEmpr { get; set; }
        public float fExemptionValue { get; set; }
        public int iVersion { get; set; }
        #endregion
    }

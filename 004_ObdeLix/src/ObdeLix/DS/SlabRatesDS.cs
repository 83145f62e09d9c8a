/*
 * Holds one income slab row tied to an iEtdsDetailsId: a lower and an upper income bound as
 * Decimal, a percentage, an additional amount and a slab type. No computation happens here; the
 * values are only carried.
 */
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class SlabRatesDS : Infrastructure.EntityBase
    {
        public SlabRatesDS()
        {

        }

        /// <summary>
        /// fMinIncome and fMaxIncome stay decimal, which is exact in base 10. fPercentage and
        /// fAdditionalAmount are binary float, so a value such as 0.1 is held only approximately in
        /// them. iVersion is not set and stays 0.
        /// </summary>
        public SlabRatesDS(int iSlabId, int iEtdsDetailsId, int iSlabType, Decimal fMinIncome, 
                           Decimal fMaxIncome, float fPercentage, float fSurchargeMinLimit, float fAdditionalAmount, bool bIsDeleted)
        {
            this.iSlabId		    	= iSlabId;
	        this.iEtdsDetailsId		    = iEtdsDetailsId;
	        this.iSlabType		        =iSlabType;
	        this.fMinIncome		        =fMinIncome;
	        this.fMaxIncome		        =fMaxIncome;
	        this.fPercentage		    =fPercentage;
	        this.fAdditionalAmount		=fAdditionalAmount;
	        this.bIsDeleted		        =bIsDeleted;
	    
        }

        #region Properties

        public int iSlabId
        {
            get;
            set;
        }
        		
        public int iEtdsDetailsId
        {
            get;
            set;
        }
        		
        public int iSlabType
        {
            get;
            set;
        }
        		
        public Decimal fMinIncome
        {
            get;
            set;
        }
        		
        public Decimal fMaxIncome
        {
            get;
            set;
        }
        		
        public float fPercentage
        {
            get;
            set;
        }
        		
        public float fAdditionalAmount
        {
            get;
            set;
        }
        		
        public bool bIsDeleted
        {
            get;
            set;
        }

        public int iVersion
        {
            get;
            set;
        }
	  
        #endregion
    }
}

/*
 * Holds one hike row linking iAppraisalHikeId to iAppraisalGradeId with a hike percentage.
 */
using System;
using ObdeLix.Infrastructure;

[Serializable]
 public  class tuPay_AppraisalHike_DetailsDS:IEntityBase
    {
        #region Constructor

        public tuPay_AppraisalHike_DetailsDS()
        {
        }

        /// <summary>
        /// iHikePercentage is a double despite its i prefix, so fractional percentages are kept.
        /// The id property is spelled iBodyid, with a lowercase d.
        /// </summary>
        public tuPay_AppraisalHike_DetailsDS(int iBodyid, int iAppraisalHikeId, int iAppraisalGradeId, double iHikePercentage)
        {
            this.iBodyid = iBodyid;
            this.iAppraisalHikeId = iAppraisalHikeId;
            this.iAppraisalGradeId = iAppraisalGradeId;
            this.iHikePercentage = iHikePercentage;
           
        }

        #endregion

        #region Public Members
        public int iBodyid { get; set; }
        public int iAppraisalHikeId { get; set; }
        public int iAppraisalGradeId { get; set; }
        public double iHikePercentage { get; set; }
        public int iVersion { get; set; }
        #endregion

    }

/*
 * Holds one rate row with a skill category code, a monthly and a daily rate, and an iMasterId,
 * plus a deletion flag.
 */
using System;
using ObdeLix.Infrastructure;

/// <summary>
/// Summary description for cuPay_FWLDetailsDS
/// </summary>
[Serializable]
    public class cuPay_FWLDetailsDS : IEntityBase
    {
        #region Constructor

        public cuPay_FWLDetailsDS()
        {
        }

        /// <summary>
        /// The sSkillCategory argument is an int despite its s prefix. iFWLisDelete is not an
        /// argument and stays false.
        /// </summary>
        public cuPay_FWLDetailsDS(int iTransId, int sSkillCategory, double dMonthlyRate, double dDailyRate, int iBodyId, int iMasterId)
        {
            this.iTransId = iTransId;
            this.sSkillCategory = sSkillCategory;
            this.dMonthlyRate = dMonthlyRate;
            this.dDailyRate = dDailyRate;
            this.iBodyId = iBodyId;
            this.iMasterId = iMasterId;
           
        }

        #endregion

        #region Public Members
        public int iTransId { get; set; }
        public int sSkillCategory { get; set; }
        public double dMonthlyRate { get; set; }
        public double dDailyRate { get; set; }
        public int iBodyId { get; set; }       
        public int iVersion { get; set; }
        /// <summary>
        /// A bool despite its i prefix; false until set.
        /// </summary>
        public bool iFWLisDelete { get; set; }
        public int iMasterId { get; set; }
        #endregion
    }

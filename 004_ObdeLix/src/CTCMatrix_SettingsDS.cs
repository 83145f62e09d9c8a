/*
 * Holds the settings for one iTransId: an iFormulaEvaluationType code plus the tag-detail and
 * data-detail rows defined alongside this type.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;


[Serializable]
    public class CTCMatrix_SettingsDS : IEntityBase
    {
        #region Constructor

        public CTCMatrix_SettingsDS()
        {
        }

        public CTCMatrix_SettingsDS(int iTransId, int iFormulaEvaluationType)
        {
            this.iTransId = iTransId;
            this.iFormulaEvaluationType = iFormulaEvaluationType;
        }
        

        #endregion

        #region Public Members
        public int iTransId { get; set; }
        public int iFormulaEvaluationType { get; set; }
        public int iVersion { get; set; }
        #endregion

        #region Public Objects
        /// <summary>
        /// Neither constructor assigns these two lists, so both stay null until a caller sets them.
        /// Check for null before iterating.
        /// </summary>
        public List<CTCMatrix_SettingsTagDetailsDS> ctcMatrix_SettingsTagDetailsDSList { get; set; }
        public List<CTCMatrix_SettingsDataDetailsDS> ctcMatrix_SettingsDataDetailsDSList { get; set; }
        #endregion

        
    }

/*
 * Holds one data row used in CTCMatrix_SettingsDS.ctcMatrix_SettingsDataDetailsDSList. It ties
 * iComponentId, with its iComponentType and iCompSequenceId, to a text value in sValue under
 * sTagName. The row is tied to its parent by iTransId and to itself by iBodyId.
 */
using System;
using ObdeLix.Infrastructure;


[Serializable]
    public class CTCMatrix_SettingsDataDetailsDS : IEntityBase
    {
        #region Constructor

        public CTCMatrix_SettingsDataDetailsDS()
        {
        }

        /// <summary>
        /// Copies all nine arguments; iVersion stays 0.
        /// </summary>
        public CTCMatrix_SettingsDataDetailsDS(int iBodyId, int iTransId, int iComponentId, int iValueType, string sValue, string sTagName, int iComponentType,int iCompSequenceId, bool bIsDeleted )
        {
            this.iBodyId = iBodyId;
            this.iTransId = iTransId;
            this.iComponentId = iComponentId;
            this.iValueType = iValueType;
            this.sValue = sValue;
            this.sTagName = sTagName;
            this.iComponentType = iComponentType;
            this.iCompSequenceId = iCompSequenceId;
            this.bIsDeleted = bIsDeleted;
        }
        

        #endregion

        #region Public Members
        public int iBodyId { get; set; }
        public int iTransId { get; set; }
        public int iComponentId { get; set; }
        public int iValueType { get; set; }
        /// <summary>
        /// The value is kept as a string whatever iValueType says, so callers convert it according
        /// to iValueType.
        /// </summary>
        public string sValue { get; set; }
        public int iVersion { get; set; }
        public string sTagName { get; set; }
        public int iComponentType { get; set; }
        public int iCompSequenceId { get; set; }
        /// <summary>
        /// A per-row flag, so a row can be marked as deleted while it stays in the parent list.
        /// </summary>
        public bool bIsDeleted { get; set; }
        #endregion
    }

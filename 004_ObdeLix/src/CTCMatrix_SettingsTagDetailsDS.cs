/*
 * Holds one tag definition used in CTCMatrix_SettingsDS.ctcMatrix_SettingsTagDetailsDSList, tied
 * to its parent by iTransId. It carries the tag's id, type, name, input type, link id and a
 * deletion flag.
 */
using System;
using ObdeLix.Infrastructure;


[Serializable]
    public class CTCMatrix_SettingsTagDetailsDS : IEntityBase
    {
        #region Constructor

        public CTCMatrix_SettingsTagDetailsDS()
        {
        }

        /// <summary>
        /// Copies all nine arguments; iVersion stays 0.
        /// </summary>
        public CTCMatrix_SettingsTagDetailsDS(int iBodyId, int iTransId, int iTagId, int iType, string sTagName,int iIsHeader, int iLinkMasterId, int iInputType, bool bIsDeleted)
        {
            this.iBodyId = iBodyId;
            this.iTransId = iTransId;
            this.iTagId = iTagId;
            this.iType = iType;
            this.sTagName = sTagName;
            this.iIsHeader = iIsHeader;
            this.iLinkMasterId = iLinkMasterId;
            this.iInputType = iInputType;
            this.bIsDeleted = bIsDeleted;
        }
        

        #endregion

        #region Public Members
        public int iBodyId { get; set; }
        public int iTransId { get; set; }
        public int iTagId { get; set; }
        public int iType { get; set; }
        public int iVersion { get; set; }
        public string sTagName { get; set; }
        /// <summary>
        /// An int rather than a bool, so it can hold values other than 0 and 1. Callers compare it
        /// as a number.
        /// </summary>
        public int iIsHeader { get; set; }
        public int iLinkMasterId { get; set; }
        public int iInputType { get; set; }
        public bool bIsDeleted {get; set;}
        #endregion
    }

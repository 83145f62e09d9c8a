/*
 * One sheet chosen for an import, held in ImportDS.importFileSelection_DetailsDS, with its group,
 * mapping and preview-header flags.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class ImportFileSelection_DetailsDS : IEntityBase
    {
        public ImportFileSelection_DetailsDS()
        {
        }

        public ImportFileSelection_DetailsDS(int iBodyId, int iImportId, int iGroupId, string sGroupName, int iSheetId, short bIsMapped, int bTableType, bool bIsPreviewHeader, string strSheetId)
        {
            this.iBodyId = iBodyId;
            this.iImportId = iImportId;
            this.iGroupId = iGroupId;
            this.sGroupName = sGroupName;
            // The sheet is kept twice, as int iSheetId and string strSheetId, and the constructor
            // sets each from its own argument, so nothing keeps the two in step.
            this.iSheetId = iSheetId;
            this.bIsMapped = bIsMapped;
            this.bTableType = bTableType;
            this.bIsPreviewHeader = bIsPreviewHeader;
            this.strSheetId = strSheetId;
        }

        public int iBodyId { get; set; }
        public int iImportId { get; set; }
        public int iGroupId { get; set; }
        public string sGroupName { get; set; }
        public int iSheetId { get; set; }
        public int iVersion { get; set; }
        /// <summary>
        /// The three flags use three types: short bIsMapped, int bTableType and bool
        /// bIsPreviewHeader.
        /// </summary>
        public short bIsMapped { get; set; }
        public int bTableType { get; set; }
        public bool bIsPreviewHeader { get; set; }
        public string strSheetId { get; set; } 
    }
}

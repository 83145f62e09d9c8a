/*
 * Record of one selected group and sheet of an import file, with the file name. It derives from
 * EntityBase and is not the type ImportDS keeps in its sheet list, which is
 * ImportFileSelection_DetailsDS.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class ImportFileSelectionDS : EntityBase
    {
        public ImportFileSelectionDS()
        {
        }
                 
        public ImportFileSelectionDS(int iTransId, int iGroupId, string sGroupName, int iSheetId, string sFileName)
        {
            this.iTransId = iTransId;
            this.iGroupId = iGroupId;
            this.sGroupName = sGroupName;
            this.iSheetId = iSheetId;
            this.sFileName = sFileName;
        }

        public int iTransId { get; set; }
        public int iGroupId { get; set; }
        public string sGroupName { get; set; }
        public int iSheetId { get; set; }
        public int iVersion { get; set; }
        public string sFileName { get; set; }
    }
}

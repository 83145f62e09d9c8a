/*
 * One column-to-field mapping of an import, held in ImportDS.importMapping_DetailsDS. It holds the
 * source column, the target field with its caption, data type and group, a default value, a
 * mandatory flag and a component id.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class ImportMapping_DetailsDS : IEntityBase
    {
        public ImportMapping_DetailsDS()
        {
        }

        public ImportMapping_DetailsDS(int iBodyId, int iImportId, int iExcelId,string iFieldId, string sDefaultValue, int iGroupId, int iModuleGroupId, int iTabletype, int iDataType, string sFieldName, string sCaption, int bManatory, int iComponentId)
        {
            this.iBodyId = iBodyId;
            this.iImportId = iImportId;
            // Only the int iExcelId is set here; the string sExcelId stays null unless assigned
            // separately, and iVersion stays 0.
            this.iExcelId = iExcelId;
            this.iFieldId = iFieldId;
            this.sDefaultValue = sDefaultValue;
            this.iGroupId = iGroupId;
            this.iModuleGroupId = iModuleGroupId;
            this.iTabletype = iTabletype;
            this.iDataType = iDataType;
            this.sFieldName = sFieldName;
            this.sCaption = sCaption;
            this.bManatory = bManatory;
            this.iComponentId = iComponentId;
        }

        public int iBodyId { get; set; }
        public string sExcelId { get; set; }
        public int iImportId { get; set; }
        public int iExcelId { get; set; }
        /// <summary>
        /// iFieldId is a string, while iExcelId is an int.
        /// </summary>
        public string iFieldId { get; set; }
        public string sDefaultValue { get; set; }
        public int iGroupId { get; set; }
        public int iModuleGroupId { get; set; }
        public int iTabletype { get; set; }
        public int iDataType { get; set; }
        public string sFieldName { get; set; }
        public string sCaption { get; set; }
        public int iVersion { get; set; }
        /// <summary>
        /// bManatory is an int flag, not a bool.
        /// </summary>
        public int bManatory { get; set; }
        public int iComponentId { get; set; }
    }
}

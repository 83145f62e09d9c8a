/*
 * One field chosen for duplicate checks in an import, held in
 * ImportDS.importDuplicateSelection_DetailsDS. It stores the field's id and name with its own
 * iBodyId and the iImportId, and it implements IEntityBase like ImportDS.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class ImportDuplicateSelection_DetailsDS : IEntityBase
    {
        public ImportDuplicateSelection_DetailsDS()
        {
        }

        public ImportDuplicateSelection_DetailsDS(int iBodyId, int iImportId, int iFieldId, string sFieldName)
        {
            this.iBodyId = iBodyId;
            this.iImportId = iImportId;
            this.iFieldId = iFieldId;
            this.sFieldName = sFieldName;
        }

        public int iBodyId { get; set; }
        public int iImportId { get; set; }
        public int iFieldId { get; set; }
        public string sFieldName { get; set; }
        public int iVersion { get; set; }
    }
}

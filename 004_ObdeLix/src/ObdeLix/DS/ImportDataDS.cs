/*
 * Record that pairs a swipe-card field id with an import field id under one iImportId; the
 * constructor sets those three and leaves iVersion at 0.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class ImportDataDS : EntityBase
    {
        public ImportDataDS()
        {
        }
               
        public ImportDataDS(int iImportId, int iSwipeCardFields, int iImportFields)
        {
            this.iImportId = iImportId;
            this.iSwipeCardFields = iSwipeCardFields;
            this.iImportFields = iImportFields;
        }

        public int iImportId { get; set; }
        public int iSwipeCardFields { get; set; }
        public int iImportFields { get; set; }
        public int iVersion { get; set; }
    }
}

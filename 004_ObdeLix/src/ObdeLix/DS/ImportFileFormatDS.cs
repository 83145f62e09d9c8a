/*
 * Minimal record that ties an id to a module id; the constructor sets those two and leaves
 * iVersion at 0. It derives from EntityBase, not IEntityBase.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class ImportFileFormatDS : EntityBase
    {
        public ImportFileFormatDS()
        {
        }
               
        public ImportFileFormatDS(int iTransId, int iModuleId)
        {
            this.iTransId = iTransId;
            this.iModuleId = iModuleId;
        }

        public int iTransId { get; set; }
        public int iModuleId { get; set; }
        public int iVersion { get; set; }
    }
}

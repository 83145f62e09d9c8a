/*
 * Serializable record linking a tag body to a module by id and name, with a deletion flag, a table
 * name and an ERP module id.
 */
using System;
using ObdeLix.Infrastructure;


namespace ObdeLix.DS
{
    [Serializable]
    public class TagDetailsDS : EntityBase
    {
        public TagDetailsDS() { }

        /// <summary>
        /// The arguments fill iBodyId, id, iModuleId, sModuleName and bIsDeleted. iERPModuleId and
        /// iVersion stay 0 until assigned.
        /// </summary>
        public TagDetailsDS(int iBodyId, int id, int iModuleId,string sModuleName, bool bIsDeleted)
        {
            this.iBodyId = iBodyId;
            this.id = id;
            this.iModuleId = iModuleId;
            this.sModuleName = sModuleName;
            this.bIsDeleted = bIsDeleted;
            this.TableName = TableName;
        }
        public int iBodyId { get; set; }
        public int id { get; set; }
        public int iModuleId { get; set; }
        public string sModuleName { get; set; }
        public int iVersion { get; set; }
        public bool bIsDeleted { get; set; }
        public string TableName { get; set; }
        public int iERPModuleId { get; set; }
    }
}

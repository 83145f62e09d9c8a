/*
 * Serializable holder for a table that belongs to a group and a type, flagged by three bools,
 * together with its own list of FieldsDS.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class ModuleTablesDS : EntityBase
    {
        public ModuleTablesDS() { }
        /// <summary>
        /// iVersion, Id1 and the fields list are not set here, so fields stays null until a caller
        /// assigns a list.
        /// </summary>
        public ModuleTablesDS(int iTableId, string sTableName, int iGroupId, bool bTableType, bool bDefault, bool bMainTable, int iTypeId)
        {
            this.iTableId = iTableId;
            this.sTableName = sTableName;
            this.iGroupId = iGroupId;
            this.bTableType = bTableType;
            this.bDefault = bDefault;
            this.bMainTable = bMainTable;
            this.iTypeId = iTypeId;
        }
        
        public int iTableId { get;set; }
        public string sTableName { get;set; }
        public int iGroupId { get;set; }
        public bool bTableType { get;set; }
        public bool bDefault { get;set; }
        public bool bMainTable { get;set; }
        public int iTypeId { get;set; }
        public int iVersion { get;set; }
        public List<FieldsDS> fields { get; set; }
        public int Id1 { get; set; }
    }
}

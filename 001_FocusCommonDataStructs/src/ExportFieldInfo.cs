/*
 * Describes one field chosen for export: its table, revision table, master name and two flags.
 */
namespace Focus.Common.DataStructs
{
    public class ExportFieldInfo
    {
        public bool IsRevision { get; set; }
        public string FieldName { get; set; }
        public string TableName { get; set; }
        public string RevTableName { get; set; }
        public string MasterName { get; set; }
        public bool TableType { get; set; }        
    }
}

/*
 * Plain data holder for one tree node: ids, a name, a group flag, a level, two parent links and
 * data-type, table, field and extra-value settings, all freely settable with no logic or checks.
 */
namespace Focus.RD.DataStructs
{
	public class RDCustomization_TreeData
	{
        public int iSequenceId { get; set; }

		public int iFieldId { get; set; }
		
		public string sName { get; set; } 
		
		public bool bGroup { get; set; } 
		
		public int iLevel { get; set; } 
		
		public int iParentId { get; set; } 
		
		public int iSubParentId { get; set; } 
		
		public int iDataTypeId { get; set; } 
		
		public int iMasterLink { get; set; } 
		
		public int iExtraValue { get; set; } 
		
		public string sExtraValue { get; set; } 
		
		public string TableName { get; set; }
		
		public string PrimaryField { get; set; }
		
		public string DisplayField { get; set; }
		
		public string sExtraFieldName { get; set; }
		
		/// <summary>
		/// The only constructor takes no arguments, so numbers start at zero, bGroup at false and
		/// every string at null until set.
		/// </summary>
		public RDCustomization_TreeData() {}
	}
}

/*
 * Serializable record for one file attached to a tax-proof submission. It holds the submission's
 * iTaxProofsId, a section number, a GUID string, the file name and type, and a deleted flag. Like
 * SubmitTaxProofsDS, it implements Infrastructure.IEntityBase instead of deriving from EntityBase.
 */
using System;
namespace ObdeLix.DS 
{
    [Serializable]
    public class SubmitTaxProofs_DetailsDS : Infrastructure.IEntityBase
    {
        public SubmitTaxProofs_DetailsDS()
        {
        }

        public SubmitTaxProofs_DetailsDS(int iBodyId, int iTaxProofsId, int iSection, string sGuId, string sFileName, string sFileType, bool bIsDeleted)
        {
			this.iBodyId = iBodyId;
	        this.iTaxProofsId = iTaxProofsId;
	        this.iSection = iSection;
	        this.sGuId = sGuId;
	        this.sFileName = sFileName;
	        this.sFileType = sFileType;
	        this.bIsDeleted = bIsDeleted;
        }
		#region Properties
		public Int32 iBodyId { get; set;}
		public Int32 iTaxProofsId { get; set;}
		public Int32 iSection { get; set;}
		public String sGuId { get; set;}
		public String sFileName { get; set;}
		public String sFileType { get; set;}
        public int iVersion { get; set; }
        public bool bIsDeleted { get; set; }
		#endregion
	}
}

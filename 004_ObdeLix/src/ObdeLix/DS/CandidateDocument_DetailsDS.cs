/*
 * Serializable EntityBase record of one document tied to iCandidateId. It holds the document
 * string, file extension, upload date as a long, description, a GUID string, and résumé and
 * deleted flags. CandidateDS holds a list of these.
 */
using System;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class CandidateDocument_DetailsDS : EntityBase
    {
        public CandidateDocument_DetailsDS()
        {
        }

        /// <summary>
        /// Copies all nine arguments and leaves only iVersion at 0. sGuId is stored as given and is
        /// not generated here.
        /// </summary>
        public CandidateDocument_DetailsDS(int iBodyId, int iCandidateId, string sDocument, string sFileExtension, long dUploadedDate, string sFileDescription, string sGuId,  Boolean bIsResume,Boolean bIsDeleted)
        {
            this.iBodyId = iBodyId;
            this.iCandidateId = iCandidateId;
            this.sDocument = sDocument;
            this.sFileExtension = sFileExtension;
            this.dUploadedDate = dUploadedDate;
            this.sFileDescription = sFileDescription;
            this.sGuId = sGuId;
            this.bIsResume = bIsResume;
            this.bIsDeleted = bIsDeleted;
        }

        public int iBodyId { get; set; }
        public int iCandidateId { get; set; }
        public string sDocument { get; set; }
        public string sFileExtension { get; set; }
        public long dUploadedDate { get; set; }
        public Int32 iVersion { get; set; }
        public string sFileDescription { get; set; }
        public string sGuId { get; set; }
        public Boolean bIsResume { get; set; }
        public Boolean bIsDeleted { get; set; }
    }
}

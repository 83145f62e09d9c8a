/*
 * Serializable EntityBase record of one comment tied to iCandidateId, with its date as a long, a
 * deleted flag and a DocNo; CandidateDS holds a list of these.
 */
using System;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class CandidateComments_DetailsDS : EntityBase
    {
        public CandidateComments_DetailsDS()
        {
        }

        /// <summary>
        /// Copies the six arguments; only iVersion is left at 0.
        /// </summary>
        public CandidateComments_DetailsDS(int iBodyId, int iCandidateId, long dDate, string sComments,Boolean bIsDeleted,string DocNo)
        {
            this.iBodyId = iBodyId;
            this.iCandidateId = iCandidateId;
            this.dDate = dDate;
            this.sComments = sComments;
            this.bIsDeleted = bIsDeleted;
            this.DocNo = DocNo;
        }

        public int iBodyId { get; set; }
        public int iCandidateId { get; set; }
        public long dDate { get; set; }
        public string sComments { get; set; }
        public Int32 iVersion { get; set; }
        public Boolean bIsDeleted { get; set; }
        public string DocNo { get; set; }
    }
}

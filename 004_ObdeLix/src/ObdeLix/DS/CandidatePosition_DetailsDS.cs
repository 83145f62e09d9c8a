/*
 * Serializable EntityBase link from iCandidateId to iPositionId, with iBodyId and a DocNo;
 * CandidateDS keeps a list of these.
 */
using System;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class CandidatePosition_DetailsDS : EntityBase
    {
        public CandidatePosition_DetailsDS()
        {
        }

        /// <summary>
        /// Sets all four arguments; iVersion stays 0.
        /// </summary>
        public CandidatePosition_DetailsDS(int iBodyId, int iCandidateId, int iPositionId, string DocNo)
        {
            this.iBodyId = iBodyId;
            this.iCandidateId = iCandidateId;
            this.iPositionId = iPositionId;
            this.DocNo = DocNo;
        }

        public int iBodyId { get; set; }
        public int iCandidateId { get; set; }
        public int iPositionId { get; set; }
        public string DocNo { get; set; }
        public Int32 iVersion { get; set; }
    }
}

/*
 * Links one user to one round and is the element type of RoundsDS.RoundsRecruitersDetailsDSList.
 * The constructor sets only the three id fields, and the display fields keep their defaults (null
 * or 0) until assigned.
 */
using System;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class RoundsRecruitersDetailsDS : Infrastructure.EntityBase
    {

        public RoundsRecruitersDetailsDS()
        { }

        public RoundsRecruitersDetailsDS
            (
                int iBodyId,
                int iUserId,
                int iRoundId

            )
        {
            this.iBodyId = iBodyId;
            this.iUserId = iUserId;
            this.iRoundId = iRoundId;
        }

        public int iBodyId { get; set; }
        public int iUserId { get; set; }
        public int iRoundId { get; set; }

        public string sUserName { get; set; }
        public int iInterviewTiming { get; set; }
        public string sInterviewTimingName { get; set; }
        /// <summary>
        /// An int rather than a bool, so callers test it against numbers, not true or false.
        /// </summary>
        public int IsChecked { get; set; }
        public int iVersion { get; set; }
    }
}

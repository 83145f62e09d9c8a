/*
 * Links one questionnaire to one round through iQuestionnaireId and iRoundId, and is the element
 * type of RoundsDS.RoundsQuestionnaireDetailsDSList.
 */
using System;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class RoundsQuestionnaireDetailsDS : Infrastructure.EntityBase
    {

        public RoundsQuestionnaireDetailsDS()
        { }

        public RoundsQuestionnaireDetailsDS
            (
                int iBodyId,
                int iQuestionnaireId,
                int iRoundId

            )
        {
            this.iBodyId = iBodyId;
            this.iQuestionnaireId = iQuestionnaireId;
            this.iRoundId = iRoundId;
        }

        public int iBodyId { get; set; }
        public int iQuestionnaireId { get; set; }
        public int iRoundId { get; set; }
        /// <summary>
        /// Not a constructor argument, so it stays 0 unless assigned.
        /// </summary>
        public int iVersion { get; set; }
    }
}

/*
 * The request sends one RoundsDS with a QuestionnaireDS and a QuestionPaperSetupDS. The response
 * returns rounds as a list, together with questionnaire and recruiter detail lists and the same
 * two setup objects.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;
using ObdeLix.DataStructs;

namespace ObdeLix.DS.Messages
{
    public class RoundsRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public RoundsDS roundsDS { get; set; }

        public QuestionnaireDS questionnaireds { get; set; }

        public QuestionPaperSetupDS questionPaperSetuoDS { get; set; }

        public RoundsRequestMessage() { }
    }
    public class RoundsResponseMessage : ResponseMessage
    {
        /// <summary>
        /// This has the same name as the request member, but it holds a list rather than a single
        /// RoundsDS.
        /// </summary>
        public List<RoundsDS> roundsDS { get; set; }
        public List<RoundsQuestionnaireDetailsDS> RoundsQuestionnaireDetailsDSList { get; set; }
        public List<RoundsRecruitersDetailsDS> RoundsRecruitersDetailsDSList { get; set; }

        public QuestionnaireDS questionnaireds { get; set; }

        public QuestionPaperSetupDS questionPaperSetuoDS { get; set; }


        public RoundsResponseMessage() { }
    }

}

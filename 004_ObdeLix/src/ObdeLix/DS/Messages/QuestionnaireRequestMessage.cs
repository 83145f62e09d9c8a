/*
 * Declares two request and response pairs, one for QuestionnaireDS and one for
 * QuestionPaperSetupDS.
 */
using ObdeLix.Infrastructure;
using ObdeLix.DataStructs;

namespace ObdeLix.DS.Messages
{
    public class QuestionnaireRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        /// <summary>
        /// The instance is created along with the message, so a new request has a non-null
        /// QuestionnaireDS unless a caller reassigns it.
        /// </summary>
        public QuestionnaireDS questionnaireds = new QuestionnaireDS();

        public QuestionnaireRequestMessage()
        {
        }


    }
    public class QuestionnaireResponseMessage : ResponseMessage
    {
        /// <summary>
        /// Unlike the request's field, this property starts out null.
        /// </summary>
        public QuestionnaireDS questionnaireds { get; set; }

        public QuestionnaireResponseMessage() { }
    }

    public class QuestionPaerSetupRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public QuestionPaperSetupDS questionpapersetupds = new QuestionPaperSetupDS();
        public QuestionPaerSetupRequestMessage()
        {
        }
    }
    public class QuestionPaerSetupResponseMessage : ResponseMessage
    {
        /// <summary>
        /// Both setup messages create their QuestionPaperSetupDS up front, so neither one starts
        /// out null.
        /// </summary>
        public QuestionPaperSetupDS questionpapersetupds = new QuestionPaperSetupDS();
        public QuestionPaerSetupResponseMessage() { }
    }
}

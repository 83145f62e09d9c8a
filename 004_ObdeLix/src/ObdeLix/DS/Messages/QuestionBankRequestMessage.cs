/*
 * The request sends one QuestionBankDS with a list of answer detail rows. The response returns
 * only the QuestionBankDS, so the answer rows travel one way.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;
using ObdeLix.DataStructs;

namespace ObdeLix.DS.Messages
{
    public class QuestionBankRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public QuestionBankDS questionbankds { get; set; }
        public List<QuestionBankAnswer_DetailsDS> questionbankanswerslist { get; set; }

        public QuestionBankRequestMessage() { }
    }
    public class QuestionBankResponseMessage : ResponseMessage
    {
        public QuestionBankDS questionbankds { get; set; }
        public QuestionBankResponseMessage() { }
    }

}

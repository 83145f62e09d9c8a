/*
 * Response wrapping one QuestionBankSource_DetailsDS in questionbanksourcds, which is null until
 * it is set.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Messages
{
    public class QuestionSourceResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public QuestionBankSource_DetailsDS questionbanksourcds { get; set; }
    }
}

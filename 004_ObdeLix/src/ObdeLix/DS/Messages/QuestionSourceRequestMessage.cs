/*
 * Request wrapping one QuestionBankSource_DetailsDS in questionbanksoureceds, a property name that
 * the response does not share.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Messages
{
    public class QuestionSourceRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public QuestionBankSource_DetailsDS questionbanksoureceds { get; set; }
    }
}

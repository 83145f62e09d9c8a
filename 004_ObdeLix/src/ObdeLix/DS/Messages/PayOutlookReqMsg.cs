/*
 * Request carrying its whole payload as one plain string, sRequest, which is null until set.
 */
namespace ObdeLix.DS.Messages
{
    public class PayOutlookReqMsg : ObdeLix.Infrastructure.RequestMessage
    {
        public string sRequest { get; set; }
    }
}

/*
 * Response carrying its whole payload as one plain string, sResponse, which is null until set.
 */
namespace ObdeLix.DS.Messages
{
    public class PayOutlookResMsg : ObdeLix.Infrastructure.ResponseMessage
    {
        public string sResponse { get; set; }
    }
}

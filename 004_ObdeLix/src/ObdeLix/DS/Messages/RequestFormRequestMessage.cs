/*
 * Request wrapping a single RequestFormDS, which is null until a caller assigns it.
 */
namespace ObdeLix.DS.Messages
{
    public class RequestFormRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public RequestFormDS requestFormDS { get; set; }
    }
}

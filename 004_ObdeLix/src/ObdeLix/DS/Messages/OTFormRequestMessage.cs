/*
 * Request holding an integer iTransId, which defaults to 0, and one OTFormDS, which is null until
 * set.
 */
namespace ObdeLix.DS.Messages
{
    public class OTFormRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public int iTransId { get; set; }
        public OTFormDS oTFormDS { get; set; }
    }
}

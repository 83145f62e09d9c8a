/*
 * Request wrapping a single HandOver_FormDS, which is null until a caller assigns it.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Messages
{
    public class HandOverFormRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public HandOver_FormDS handOver_FormDS { get; set; }
    }
}

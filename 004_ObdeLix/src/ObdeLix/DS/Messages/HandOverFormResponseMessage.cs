/*
 * Response wrapping a single HandOver_FormDS, which is null until a caller assigns it.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Messages
{
    public class HandOverFormResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public HandOver_FormDS handOver_FormDS { get; set; }
    }
}

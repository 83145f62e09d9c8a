/*
 * Request wrapping a single ETDSChallanDS, which is null until a caller assigns it.
 */
using Focus.Common.DataStructs;

namespace ObdeLix.DS.Messages
{
    public class ETDSChallanRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public ETDSChallanDS eTDSChallanDS { get; set; }
    }
}

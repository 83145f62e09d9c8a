/*
 * Request wrapping a single ETDSChallanGenerationDS, which is null until a caller assigns it.
 */
namespace ObdeLix.DS.Messages
{
    public class ETDSChallanGenerationRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public ETDSChallanGenerationDS eTDSChallanGenerationDS { get; set; }
    }
}

/*
 * Response wrapping a single ETDSChallanGenerationDS, which is null until a caller assigns it.
 */
namespace ObdeLix.DS.Messages
{
    public class ETDSChallanGenerationResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public ETDSChallanGenerationDS eTDSChallanGenerationDS { get; set; }
    }
}

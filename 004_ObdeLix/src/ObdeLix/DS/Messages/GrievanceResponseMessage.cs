/*
 * Response wrapping a single GrievanceDS, which is null until a caller assigns it.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Messages
{
    public class GrievanceResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public GrievanceDS grievanceDS { get; set; }
    }
}

/*
 * Request holding an integer iTransId, which defaults to 0, and one GrievanceDS, which is null
 * until set.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Messages
{
    public class GrievanceRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public int iTransId { get; set; }
        public GrievanceDS grievanceDS { get; set; }
    }
}

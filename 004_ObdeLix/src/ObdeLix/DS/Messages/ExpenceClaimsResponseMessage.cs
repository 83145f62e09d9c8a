/*
 * Response wrapping a single ExpenceClaimsDS, which is null until a caller assigns it.
 */
namespace ObdeLix.DS.Messages
{
    public class ExpenceClaimsResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public ExpenceClaimsDS expenceClaimsDS { get; set; }
    }
}

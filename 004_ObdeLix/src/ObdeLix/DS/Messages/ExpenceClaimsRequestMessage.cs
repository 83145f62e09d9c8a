/*
 * Request wrapping a single ExpenceClaimsDS, which is null until a caller assigns it.
 */
namespace ObdeLix.DS.Messages
{
    public class ExpenceClaimsRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public ExpenceClaimsDS expenceClaimsDS { get; set; }
    }
}

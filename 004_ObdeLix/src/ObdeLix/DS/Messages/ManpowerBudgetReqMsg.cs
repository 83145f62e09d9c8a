/*
 * Request wrapping a single ManpowerBudgetDS, which is null until a caller assigns it.
 */
namespace ObdeLix.DS.Messages
{
    public class ManpowerBudgetReqMsg : ObdeLix.Infrastructure.RequestMessage
    {
        public ManpowerBudgetDS manpowerBudgetDS { get; set; }
    }
}

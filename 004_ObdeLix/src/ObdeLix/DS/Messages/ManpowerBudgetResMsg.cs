/*
 * Response wrapping a single ManpowerBudgetDS, which is null until a caller assigns it.
 */
namespace ObdeLix.DS.Messages
{
    public class ManpowerBudgetResMsg : ObdeLix.Infrastructure.ResponseMessage
    {
        public ManpowerBudgetDS manpowerBudgetDS { get; set; }
    }
}

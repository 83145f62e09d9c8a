/*
 * Filter entity for evaluations: job opening, position, a 64-bit round-date range, round, decision
 * and agent ids.
 */
namespace ObdeLix.DS
{
    public class EvalutionCriteriaDS : ObdeLix.Infrastructure.EntityBase
    {
        public int iJobOpenId { get; set; }
        public int iPositionId { get; set; }
        public long FromRoundDate { get; set; }
        public long ToRoundDate { get; set; }
        public int iRoundId { get; set; }
        public int iDecision { get; set; }
        public int iAgentId { get; set; }
    }
}

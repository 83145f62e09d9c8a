/*
 * Probation outcomes numbered from 1, so the default value 0 matches no member.
 */
namespace ObdeLix.DS
{
    public enum ProbationStatus
    {
        Confirm =1,
        Extended=2,
        Termination=3
    }
}

/*
 * Adds an int-returning evaluation check for one candidate id.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface ICandidateRepository : IRepositoryBase<CandidateDS>, IEntityBase
    {
        int CheckEvaluation(int iCandidateId);
    }
}

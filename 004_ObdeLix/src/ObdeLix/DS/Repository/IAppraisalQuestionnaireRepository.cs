/*
 * Adds one boolean check on appraisal ratings; both ids default to zero when omitted.
 */
using ObdeLix.Infrastructure;


namespace ObdeLix.DS.Repository
{
    public interface IAppraisalQuestionnaireRepository : IRepositoryBase<AppraisalQuestionnaireDS>, IEntityBase
    {
        bool CheckAppraisalRatings(int iAuthorizationId = 0, int iModuleId = 0);
    }
}

/*
 * Adds a FindBy that takes an AppraisalHikeDS and a ref error string and returns one
 * AppraisalHikeDS.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IAppraisalHikeRepository : IRepositoryBase<AppraisalHikeDS>, IEntityBase
    {
        AppraisalHikeDS FindBy(AppraisalHikeDS appraisalHikeDS,ref string strErrMsg);
    }
}

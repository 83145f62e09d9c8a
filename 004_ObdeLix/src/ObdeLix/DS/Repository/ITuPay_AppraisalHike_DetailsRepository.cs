/*
 * Declares the data access for appraisal hike detail rows, adding one lookup that takes a sample
 * row and reports errors through a ref string.
 */
namespace ObdeLix.DS.Repository
{
    using System.Collections.Generic;
    using ObdeLix.Infrastructure;

    public interface ItuPay_AppraisalHike_DetailsRepository : IRepositoryBase<tuPay_AppraisalHike_DetailsDS>, IEntityBase
    {
        List<tuPay_AppraisalHike_DetailsDS> FindBy(tuPay_AppraisalHike_DetailsDS tuPay_AppraisalHike_DetailsDS, ref string strErrMsg);        
    }
}

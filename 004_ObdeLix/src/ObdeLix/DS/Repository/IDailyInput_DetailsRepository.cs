/*
 * Adds a revision loader for a template and a FindBy that takes a long date in addition to the
 * entity and the ref error string.
 */
using System.Collections.Generic;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IDailyInput_DetailsRepository : IRepositoryBase<DailyInput_DetailsDS>, IEntityBase
    {
        #region Methods

        PayrollComponentTemplateDS LoadAllRevisions(int iTemplate, ref string sError);
        IEnumerable<DailyInput_DetailsDS> FindBy(DailyInput_DetailsDS dailyInput_DetailsDS, ref string strErrMsg,long dDate);

        #endregion
    }
}

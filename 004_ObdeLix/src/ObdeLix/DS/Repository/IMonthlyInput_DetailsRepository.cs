/*
 * Declares a MonthlyInput_DetailsDS repository contract whose one extra method returns a
 * PayrollComponentTemplateDS for a template id.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IMonthlyInput_DetailsRepository : IRepositoryBase<MonthlyInput_DetailsDS>, IEntityBase
    {
        PayrollComponentTemplateDS LoadAllRevisions(int iTemplate, ref string sError);
    }
}

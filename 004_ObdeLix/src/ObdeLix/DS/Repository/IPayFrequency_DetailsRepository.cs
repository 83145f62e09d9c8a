/*
 * Declares a PayFrequency_DetailsDS repository contract for revisions and working days.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IPayFrequency_DetailsRepository : IRepositoryBase<PayFrequency_DetailsDS>, IEntityBase
    {
        PayrollComponentTemplateDS LoadAllRevisions(int iTemplate, ref string sError);
        /// <summary>
        /// Besides the returned WorkingDaysDS, both ref int arguments can be overwritten by the
        /// call, giving the caller two extra outputs.
        /// </summary>
        WorkingDaysDS GetWorkingDays(int PayFreuencyId, int PayGroupId, ref int bExcludeWeeklyOff, ref int bExcludePublicHolidays);
    }
}

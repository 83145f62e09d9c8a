/*
 * Adds a template revision lookup that returns ref error text, and a body id lookup by long date
 * and employee.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface ICPFRepository : IRepositoryBase<CPFDS>, IEntityBase
    {
        #region Methods

        PayrollComponentTemplateDS GetRevisionDates(int iTemplateId, ref string strErrMsg);
        int GetTemplateBodyId(long idate, int iEmpId);

        #endregion
    }
}

/*
 * Repository contract for tag details, adding a delete by two ids, attendance, payroll and pay
 * code tag reads, and page view field lists.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for TagDetails
    /// </summary>
    public interface ITagDetailsRepository : IRepositoryBase<TagDetailsDS>
    {
        /// <summary>
        /// This Delete takes an id and a body id.
        /// </summary>
        void Delete(int id, int iBodyId);

        IEnumerable<TagDetailsDS> FindAttendanceTags(ref string strErrMsg);

        IEnumerable<TagDetailsDS> TagDetails(int iPayCode, ref string strErrMsg);

        IEnumerable<TagDetailsDS> FinPayrollTags(ref string strErrMsg);

        /// <summary>
        /// Both field list methods take no arguments.
        /// </summary>
        IList<PageViewFieldDS> GetPageViewFields();

        IList<PageViewFieldDS> GetEmpMasterTypeFields();
    }
}

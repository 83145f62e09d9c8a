/*
 * Declares a PageViewFieldDS repository contract for layout grid positions and tag checks.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IPageViewFieldRepository : IRepositoryBase<PageViewFieldDS>, IEntityBase
    {
        PageViewFieldDS GetMaxColRowIndex(int iLayoutId, int iGroupId, int bTableType);

        /// <summary>
        /// All four arguments default to 0, and bIsHeader is an int rather than a bool.
        /// </summary>
        bool isAlreadyAddedTag(int iTagId = 0, int iLayoutId = 0, int iGroupId = 0, int bIsHeader = 0);
    }
}

/*
 * Repository contract for tags with one count lookup.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for Tags
    /// </summary>
    public interface ITagsRepository : IRepositoryBase<TagsDS>
    {
        /// <summary>
        /// Returns an int-to-int map and writes any error text into the ref string.
        /// </summary>
        Dictionary<int, int> GetComponentsCount(ref string strErrMsg);
    }
}

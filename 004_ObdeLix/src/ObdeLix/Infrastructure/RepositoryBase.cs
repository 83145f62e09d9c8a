using System.Collections.Generic;

namespace ObdeLix.Infrastructure
{
    /// <summary>
    /// Common reads of a repository: all rows, or the rows matching a filled data class;
    /// a failure's text comes back in strErrMsg.
    /// </summary>
    public interface IRepositoryBase<T>
    {
        IEnumerable<T> FindAll(ref string strErrMsg);
        IEnumerable<T> FindBy(T entity, ref string strErrMsg);
    }

    /// <summary>
    /// Base of the components repository.
    /// </summary>
    public interface IComponentsRepositoryBase
    {
    }

    /// <summary>
    /// A unit of work that several repository calls share (one transaction).
    /// </summary>
    public interface IUnitOfWork
    {
    }
}

/*
 * Adds a user query that yields strings and returns error text through ref, plus a DeletionOf that
 * takes any IEntityBase.
 */
using System.Collections.Generic;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IAuth_UsersRepository : IRepositoryBase<Auth_UsersDS>, IEntityBase
    {
        IEnumerable<string> GetUsers(Auth_UsersDS auth_UsersDS, ref string strErrMsg);
        void DeletionOf(IEntityBase entity);
    }
}

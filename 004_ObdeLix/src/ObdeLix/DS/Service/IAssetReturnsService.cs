/*
 * Declares the asset returns service, with final approval handling and a transaction id found from
 * an allocation transaction id.
 */
namespace ObdeLix.DS.Service
{
    using System;
    using ObdeLix.Infrastructure;

    public interface IAssetReturnsService : IServiceBase
    {
        void IsFinalApproved(int iTransId, Object Params = null);
        int FindTransId(int iAlloactionTransId);
    }
}

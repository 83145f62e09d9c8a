/*
 * Declares the disciplinary action service, adding only final approval handling for a transaction
 * id.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using System;

    public interface IDisciplinaryActionService : IServiceBase
    {
        void IsFinalApproved(int iTransId, Object Params = null);
    }
}

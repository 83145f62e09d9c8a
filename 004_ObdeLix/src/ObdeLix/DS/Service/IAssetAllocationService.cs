/*
 * Declares the asset allocation service: final approval handling, validation of a request and of a
 * delete, and an integer leave check for an employee on an allocation date.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using System;

    public interface IAssetAllocationService : IServiceBase
    {
        void IsFinalApproved(int iTransId, Object Params = null);
        string ValidateAssetAlloaction(IRequestMessage requestMessage);
        string ValidateDelete(int iTransId);
        int checkEmployeeLeave(long dAllocationDate,int iEmpId);
    }
}

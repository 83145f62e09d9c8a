/*
 * Repository contract for ETDSChallanDS; its load, status-update and generation calls each take a
 * ref string so the implementation can return an error message alongside the result.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IETDSChallanRepository : IRepositoryBase<ETDSChallanDS>, IEntityBase
    {
        ETDSChallanDS LoadETDSDetails(Int64 iFromDate, Int64 iToDate, ref string strErrMsg);

        Int32 UpdateChallanStatus(int iChallanId, Int64 iFromDate, Int64 iToDate, ref string strErrMsg);

        IncomeTaxChallanDS GenerateTDSChallan(int iChallanId, ref string strErrMsg);

    }
}

/*
 * Repository contract for EOSNoticePayrollDS that adds one query for payroll detail ids; both
 * integer filters default to 0.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
   public interface IEOSNoticePayrollRepository : IRepositoryBase<EOSNoticePayrollDS>, IEntityBase
    {
       List<int> getPayrollDetailsId(int recordId=0,int iTypeId =0);
    }
}

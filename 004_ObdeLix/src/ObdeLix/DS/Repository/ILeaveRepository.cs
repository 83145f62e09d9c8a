using System;
 
using  ObdeLix.Infrastructure;
 
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the LeaveDS Object
  /// </summary>
  public interface ILeaveRepository:IRepositoryBase<LeaveDS>, IEntityBase
    {
        /// <summary>
        /// Errors come back through strErrMsg rather than by exception.
        /// </summary>
        PayrollComponentTemplateDS GetRevisionDates(int iTemplateId, ref string strErrMsg);

        int GetDefaultTemplate(ref string strErrMsg);
    }
}

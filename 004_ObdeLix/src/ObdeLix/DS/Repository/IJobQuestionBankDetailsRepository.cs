using System;
 
using  ObdeLix.Infrastructure;
 
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the JobQuestionBankDetailsDS Object
  /// </summary>
  public interface IJobQuestionBankDetailsRepository:IRepositoryBase<JobQuestionBankDetailsDS>, IEntityBase
  {
      /// <summary>
      /// Deletes by transaction id rather than by entity.
      /// </summary>
      void Delete(int iTransId);
  }
}

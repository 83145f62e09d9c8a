using System;
 
using  ObdeLix.Infrastructure;
 
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the JobDescriptionDS Object
  /// </summary>
    public interface IJobDescriptionRepository:IRepositoryBase<JobDescriptionDS>, IEntityBase
    {
        /// <summary>
        /// Errors come back through strErrMsg rather than by exception.
        /// </summary>
        int CheckQuestioninJobDescription(int iQuestionbankId, ref string strErrMsg);
    }
}

using System.Collections.Generic;

using  ObdeLix.Infrastructure;
 
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the JobOpeningsDS Object
  /// </summary>
  public interface IJobOpeningsRepository:IRepositoryBase<JobOpeningsDS>, IEntityBase
  {

      List<JobOpeningsListDS> GetJobOpenings();
      List<JobPositionDetailsDS> GetJobDetials(int JobOpeningId,int PositionId);
      /// <summary>
      /// Reterives Job Description Details
      /// </summary>
      /// <param name="JobOpeningId"></param>
      /// <param name="PositionId"></param>
      /// <returns></returns>
      JobDescriptionDS GetJobDescrptionDetials(int JobOpeningId, int PositionId);
      /// <summary>
      /// iJobOpningId defaults to 0 when no id is given.
      /// </summary>
      string GetJobOpningStatus(int iJobOpningId = 0);
  }
}

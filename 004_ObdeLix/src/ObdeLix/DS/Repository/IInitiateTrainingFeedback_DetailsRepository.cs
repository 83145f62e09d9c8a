using System;
using System.Collections.Generic;
 
using ObdeLix.Infrastructure;
using ObdeLix.DataStructs;
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the InitiateTrainingFeedback_DetailsDS Object
  /// </summary>
  public interface IInitiateTrainingFeedback_DetailsRepository : IRepositoryBase<InitiateTrainingFeedback_DetailsDS>, IEntityBase
  {
      /// <summary>
      /// The rules list is optional and defaults to null; errors come back through strErrMsg.
      /// </summary>
      IEnumerable<InitiateTrainingFeedback_DetailsDS> GetEmployeeList(InitiateTrainingFeedbackDS initiateTrainingFeedbackDS, ref string strErrMsg, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);       
  }
}

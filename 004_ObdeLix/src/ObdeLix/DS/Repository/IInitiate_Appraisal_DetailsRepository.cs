/*
 * Declares the repository for appraisal-initiation detail rows. It removes an item, loads detail
 * rows for a date range filtered by rule conditions, and looks up a flow document id, with errors
 * returned through ref strings.
 */
using System;
using System.Collections.Generic;
 
using  ObdeLix.Infrastructure;
using  ObdeLix.DS;
using ObdeLix.DataStructs;
 
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the Initiate_Appraisal_DetailsDS Object
  /// </summary>
  public interface IInitiate_Appraisal_DetailsRepository : IRepositoryBase<Initiate_Appraisal_DetailsDS>, IEntityBase
  {
       void RemoveItem(IEntityBase EntityBase);
       List<Initiate_Appraisal_DetailsDS> LoadInitiateAppraisals(long dFromDate, long dToDate, RulesConditionsDS RuleConditionalDetails,  ref string sErrMsg);
       /// <summary>
       /// lstParams defaults to null, so callers with no extra named values may leave it out.
       /// </summary>
       int GetFlowDocId(int iModuelid, int iTransid, ref string sErrMsg, Dictionary<string,object> lstParams=null);
  }
}

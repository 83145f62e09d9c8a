/*
 * Declares the repository for goal-sheet initiation detail rows. It removes items, loads rows for
 * a date range under rule conditions, gets a flow document id, and runs a pre-delete check on a
 * body id.
 */
using System;
using System.Collections.Generic;
 
using  ObdeLix.Infrastructure;
using  ObdeLix.DS;
using ObdeLix.DataStructs;
 
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the Initiate_GoalSheet_DetailsDS Object
  /// </summary>
  public interface IInitiate_GoalSheet_DetailsRepository : IRepositoryBase<Initiate_GoalSheet_DetailsDS>, IEntityBase
  {
       void RemoveItem(IEntityBase EntityBase);
       List<Initiate_GoalSheet_DetailsDS> LoadInitiateGoalSheetDetails(long dFromDate, long dToDate, RulesConditionsDS RuleConditionalDetails,  ref string sErrMsg);
       /// <summary>
       /// Unlike the appraisal counterpart, this takes an employee id and no parameter dictionary.
       /// </summary>
       int GetFlowDocId(int iModuelid, int iEmpid, ref string sErrMsg);
       int CheckBeforeDelete(int iBodyid);
   }
}

/*
 * Declares the repository for InitiateTrainingEvaluation_DetailsDS rows, with two ways to list the
 * employees for an evaluation initiation.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Repository
{
    #region Namespaces

    using System.Collections.Generic;
    using global::ObdeLix.Infrastructure;

    #endregion Namespaces

    public interface IInitiateTrainingEvaluation_DetailsRepository : IRepositoryBase<InitiateTrainingEvaluation_DetailsDS>, IEntityBase
    {
        IEnumerable<InitiateTrainingEvaluation_DetailsDS> GetEmployeeList(InitiateTrainingEvaluationDS initiateTrainingEvaluationDS, ref string strErrMsg, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
        /// <summary>
        /// This overload takes flow and initiating-screen filter strings instead of the optional
        /// rule-condition list. Both overloads pass the error string by ref.
        /// </summary>
        IEnumerable<InitiateTrainingEvaluation_DetailsDS> GetEmployeeList(InitiateTrainingEvaluationDS initiateTrainingEvaluationDS,string flowFilter,string initiateScrFilter, ref string strErrMsg);
    }
}

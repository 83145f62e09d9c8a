/*
 * Declares the repository for InitiateTrainingExam_DetailsDS rows. It lists employees for an exam
 * initiation, optionally filtered by rule conditions, and returns problems through the ref error
 * string.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Repository
{
    #region Namespaces

    using System.Collections.Generic;
    using global::ObdeLix.Infrastructure;

    #endregion Namespaces

    public interface IInitiateTrainingExam_DetailsRepository : IRepositoryBase<InitiateTrainingExam_DetailsDS>, IEntityBase
    {
        IEnumerable<InitiateTrainingExam_DetailsDS> GetEmployeeList(InitiateTrainingExamDS initiateTrainingExamDS, ref string strErrMsg, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
    }
}

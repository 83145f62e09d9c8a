/*
 * Declares the repository contract for InitiateOnlineTrainingDS records, adding a lookup of an
 * employee's online-training question papers for one module.
 */
namespace ObdeLix.DS.Repository
{
    #region Namespaces

    using System.Collections.Generic;
    using global::ObdeLix.Infrastructure;

    #endregion Namespaces

    public interface IInitiateOnlineTrainingRepository : IRepositoryBase<InitiateOnlineTrainingDS>, IEntityBase
    {
        List<EmployeeTraining_QuestionPaper> GetEmployeeOnlineTraining_QuestionPaper(int iEmpId, int iModuleId);
    }
}

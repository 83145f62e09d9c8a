/*
 * Declares the repository for InterviewTimingsDS records, adding a delete-validation query whose
 * transaction id defaults to 0.
 */
namespace ObdeLix.DS.Repository
{
    #region Namespaces

    using global::ObdeLix.Infrastructure;

    #endregion Namespaces

    public interface IInterviewTimingsRepository : IRepositoryBase<InterviewTimingsDS>, IEntityBase
    {
        int GetValidationDel(int iTransId = 0);
    }
}

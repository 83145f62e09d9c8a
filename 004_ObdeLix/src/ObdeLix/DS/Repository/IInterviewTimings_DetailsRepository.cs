/*
 * Declares the repository for InterviewTimings_DetailsDS rows, adding deletion of rows by
 * transaction id alongside the inherited members.
 */
namespace ObdeLix.DS.Repository
{
    #region Namespaces

    using global::ObdeLix.Infrastructure;

    #endregion Namespaces

    public interface IInterviewTimings_DetailsRepository : IRepositoryBase<InterviewTimings_DetailsDS>, IEntityBase
    {
        #region Methods

        void Delete(int iTransId);

        #endregion Methods
    }
}

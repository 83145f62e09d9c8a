/*
 * Declares a LoanUpdatedRec_DetailsDS repository contract whose check returns a bool and can also
 * hand back a nullable id through its ref iBodyId argument.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface ILoanUpdatedRec_DetailsRepository : IRepositoryBase<LoanUpdatedRec_DetailsDS>, IEntityBase
    {
        bool CheckInstallmentExistance(int iReferenceId, long dDate, ref int? iBodyId);

        void DeletionRecords(IEntityBase entity);
    }
}

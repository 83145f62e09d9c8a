/*
 * Declares a LoanUpdatedRecDS repository contract that adds a single bool check keyed by an
 * integer loan approval id.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface ILoanUpdatedRecRepository : IRepositoryBase<LoanUpdatedRecDS>, IEntityBase
    {
        bool IsRecordExistInGeneralTable(int iloanApprovalId);
    }
}

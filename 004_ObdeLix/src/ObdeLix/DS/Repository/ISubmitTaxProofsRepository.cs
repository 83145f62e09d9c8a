/*
 * Repository contract for tax proof submissions with one lookup keyed by employee and financial
 * year id.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for SubmitTaxProofs
    /// </summary>
    public interface ISubmitTaxProofsRepository : IRepositoryBase<SubmitTaxProofsDS>
    {
        int GetEmpDecleTransId(int EmpId, int FinYrId);
    }
}

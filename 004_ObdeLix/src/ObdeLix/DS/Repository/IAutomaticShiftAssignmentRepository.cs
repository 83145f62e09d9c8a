/*
 * Adds one delete operation that takes the AutomaticShiftAssignmentDS to remove.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IAutomaticShiftAssignmentRepository : IRepositoryBase<AutomaticShiftAssignmentDS>, IEntityBase
    {
        void DeleteAutomaticShiftAssignment(AutomaticShiftAssignmentDS automaticshiftassignment);
    }
}

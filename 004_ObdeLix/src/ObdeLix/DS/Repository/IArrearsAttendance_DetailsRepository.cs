/*
 * Adds a RemoveDetails operation, taking an ArrearsAttendance_DetailsDS, to the generic repository
 * for that type.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IArrearsAttendance_DetailsRepository : IRepositoryBase<ArrearsAttendance_DetailsDS>, IEntityBase
    {
        void RemoveDetails(ArrearsAttendance_DetailsDS arrearsAttendance_DetailsDS);
    }
}

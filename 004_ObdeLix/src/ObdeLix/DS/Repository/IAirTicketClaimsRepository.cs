/*
 * Extends the generic AirTicketClaimsDS repository with a yes/no check and a single-record lookup;
 * every argument defaults to zero.
 */
using ObdeLix.Infrastructure;


namespace ObdeLix.DS.Repository
{
    public interface IAirTicketClaimsRepository : IRepositoryBase<AirTicketClaimsDS>, IEntityBase
    {
        bool GetAlreadyAirTicketClaimed(int EmpId = 0, long dStartDate = 0);

        AirTicketClaimsDS GetAirTicketUsedTickets(long PayrollDate = 0, long dAsOnDate = 0, int iEmpId = 0);
    }
}

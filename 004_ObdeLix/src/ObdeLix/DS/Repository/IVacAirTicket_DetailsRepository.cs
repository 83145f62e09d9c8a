/*
 * Declares the data access for vacation air ticket details, with a query for an employee's used
 * tickets.
 */
namespace ObdeLix.DS.Repository
{
    using System.Collections.Generic;
    using ObdeLix.Infrastructure;

    public interface IVacAirTicket_DetailsRepository : IRepositoryBase<VacAirTicket_DetailsDS>, IEntityBase
    {
        /// <summary>
        /// dEndDate and BodyId default to 0.
        /// </summary>
        List<VacAirTicket_DetailsDS> GetUsedAirTickets(int EmpId, long dStartDate, long dEndDate = 0, int BodyId = 0);
    }
}

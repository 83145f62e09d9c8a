/*
 * Repository contract for FinalSettlementDS that adds a pay-frequency period query returning
 * string dictionaries, a selected-dates array, and a resigned-employee string with an optional
 * date and search key.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
   public interface IFinalSettlementRepository: IRepositoryBase<FinalSettlementDS>, IEntityBase
    {
       List<Dictionary<string, string>> getPayFrequencyPeriods(Int32 Id,Int32 iEmpId, Int64 StartDate, Int64 EndDate,int RecordId);
       Int64[] GetSelectedDates(Int32 Id);
       string GetResignedEmployees (Int64 dDate = 0, string SearchKey = null);
    }
}

/*
 * Repository contract for EmpTransPromoIncrementDS that adds loaders keyed by employee id and an
 * Int64 revision date, code and name lookups, and an employee query driven by a rule-condition
 * list and a long date.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Repository {

    public interface IEmpTransPromoIncrementRepository : IRepositoryBase<EmpTransPromoIncrementDS>, IEntityBase {
       List<JobAllocationDS>LoadMasters(int EmpId, Int64 RevisionDate);
       List<CompensationDetailsDS> LoadCompensationDetails(int EmpId, Int64 RevisionDate, int iIsMultipleEmp);
       string FindCode(int EmpId);
       string FindName(int EmpId);
       List<EmpTransPromoIncrement_Employee_DetailsDS> GetAllEmployees(List<RulesConditionsDetailsDS> rulesConditionsDetailsDS, long dDate);
    }

}

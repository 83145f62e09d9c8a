/*
 * Repository contract for ESIDS that adds a template revision-date lookup, which returns errors
 * through a ref string, and two form loaders taking an employee-list string, an Int64 date range
 * and a select-all flag.
 */
using System;
namespace ObdeLix.DS.Repository
{

    public interface IESIRepository : global::ObdeLix.Infrastructure.IRepositoryBase<ESIDS>, global::ObdeLix.Infrastructure.IEntityBase
    {

        PayrollComponentTemplateDS GetRevisionDates(int iTemplateId, ref string strErrMsg);

        ESIForm5DS GetESIForm5Values(string EmployeeList, Int64 FromDate, Int64 ToDate, bool bSelectAll);

        ESIForm6DS GetESIForm6Values(string EmployeeList, Int64 FromDate, Int64 ToDate, bool bSelectAll);

    }
}

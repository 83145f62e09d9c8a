/*
 * Declares a PTDS repository contract that reads revision dates and PT names and values, and saves
 * or deletes per-employee system parameter details for a pay frequency period.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    public interface IPTRepository : IRepositoryBase<PTDS>, IEntityBase
    {
        PayrollComponentTemplateDS GetRevisionDates(int iTemplateId, ref string strErrMsg);
        PTComputationReportDS LoadPTNames();
        void SavePayrollSystemParamDetails(int systemParamterId, double fActualValue, double fBaseValue, double fValue,int iEmpId,long iPayFrequencyPeriodId);
        PTComputationReportDS GetPTValues(List<int> systemParamterId,long iDate);
        void DeleteSystemParameterDetails(int EmpId, int payCode, long PayFrequencyPeriodId);
    }
}

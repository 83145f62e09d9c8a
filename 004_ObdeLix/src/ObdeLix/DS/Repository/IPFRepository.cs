/*
 * Declares a PFDS repository contract returning form-specific structures such as PFForm3ADS,
 * PFForm6ADS, PFForm12ADS, PFForm5DS, PFForm10DS and Form_ecrDs, plus revision dates, pay
 * frequency period names and joined or left employee counts for a date.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    public interface IPFRepository : IRepositoryBase<PFDS>, IEntityBase
    {
        PayrollComponentTemplateDS GetRevisionDates(int iTemplateId, ref string strErrMsg);
        /// <summary>
        /// Employee selection comes in different shapes across this interface: a string
        /// EmployeeList with bSelectAll here, and a List&lt;int&gt; with bIsSelectAll for forms 5
        /// and 10.
        /// </summary>
        PFForm3ADS GetPFForm3APayrollValues(string EmployeeList, long dFromDate, long dToDate, bool bSelectAll);
        PFForm6ADS GetPFForm6APayrollValues(string EmployeeList, long dFromDate, long dToDate, bool bSelectAll);

        PFForm12ADS LoadPFNames();
        PFForm12ADS GetPFForm12AValues(List<int> systemParamterId, long dFromDate);

        EmployeeTreeDS GetPFForm3AValues(long dFromDate, long dToDate);

        List<PFForm3APeriodDS> GetPFPayFrequencyPeriodNames();

        List<Form6AEmployeeDetailsDS> GetPFForm6AValues(long dFromDate, long dToDate);

        List<PFForm5DS> GetPFForm5Detials(List<int> EmployeeList, long Date, bool bIsSelectAll);

        List<PFForm10DS> GetPFForm10Detials(List<int> EmployeeList, long Date, bool bIsSelectAll);

        int getTotalJoinedEmployees(long Date);
        int getTotalLeftEmployees(long Date);
        Form_ecrDs Form_ecr(string EmployeeList, long dFromDate, bool bSelectAll);
    }
}

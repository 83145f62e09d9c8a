/*
 * Declares the loan approval contract. It covers existing-loan lookups, checks on multiple loans
 * and deletion, approval hooks, and four members returning FAPosting_DetailsDS lists for a date
 * range. Those four share optional record, pay period and pay batch ids plus an optional
 * RulesConditionsDetailsDS list. GetSettlementRecords also requires a PostingType, while
 * LoadEmpsForPayrollEntry takes one that defaults to PostingType.PAYROLL. Every member carries
 * FocusAction.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Service
{
    public interface ILoanApprovalService : IServiceBase
    {
        /// <summary>
        /// Compared with the loan application version, this one also requires iTransId and returns
        /// LoanApprovalDS items.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        IEnumerable<LoanApprovalDS> LoadEmpExistingLoanDetails(int iEmpId, int iLoanType, long dstartDate, long dEndDate,bool bAvailableFor, int iTransId);

        [ObdeLix.Services.Contract.FocusAction("")]
        int CheckAllowMultipleLoans(int iTemplateId);

        /// <summary>
        /// Returns a single string, whereas ValidateLoans on the loan application service returns a
        /// list of strings.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        string ValidateLoans(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        string ValidateDelete(int iloanApprovalId);

        [ObdeLix.Services.Contract.FocusAction("")]
        void IsFinalApproved(int iTransId, object Params = null);

        [ObdeLix.Services.Contract.FocusAction("")]
        bool AllowFinalApprovalCallBack(int TransId, ref string Message, object Params = null);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<FAPosting_DetailsDS> LoanApprovalPayrollEntryType(long dFromDate, long dToDate, int iRecordId = 0, int iPayPeriodId = 0, int iPayBatch = 0,
            List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<FAPosting_DetailsDS> LoanSettlementPayrollEntry(long dFromDate, long dToDate, int iRecordId = 0, int iPayPeriodId = 0, int iPayBatch = 0,
            List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
        [ObdeLix.Services.Contract.FocusAction("")]
        List<FAPosting_DetailsDS> GetSettlementRecords(long dFromDate, long dToDate, PostingType postingType, int iRecordId = 0, int iPayPeriodId = 0, int iPayBatch = 0,
            List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);


        [ObdeLix.Services.Contract.FocusAction("")]
        List<FAPosting_DetailsDS> LoadEmpsForPayrollEntry(long dFromDate, long dToDate, int iRecordId=0,int iPayPeriodId = 0,int iPayBatch = 0,
            List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null, PostingType paystingType = PostingType.PAYROLL);
    }
}

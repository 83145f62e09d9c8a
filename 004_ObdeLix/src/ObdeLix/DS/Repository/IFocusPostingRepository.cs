/*
 * Financial-account posting contract that does not extend IRepositoryBase. Several methods share a
 * pay group id and a pay frequency period id, and the posting queries take a
 * FocusPostingAccountDS, a FAPosting_DetailsDS list and a PostingType.
 */
using System;
using System.Collections.Generic;
using Focus.Common.DataStructs;

namespace ObdeLix.DS.Repository
{
    public interface IFocusPostingRepository
    {
        List<FocusPostingAccountDS> LoadSeperatePaygroupLSAccDetails(int iPayGroupId,int iPayFrequencyPeriodId);

        FocusPostingAccountDS GetPayGroupAccountsDetails(int iPayGroupId, int iPayFrequencyPeriodId);

        /// <summary>
        /// Returns tuples of an int, a double and a list of int pairs; strDocNo is a ref string the
        /// implementation may update.
        /// </summary>
        List<Tuple<int, double, List<IdValuePair<int>>>> GetEarDedSummaryAmounts(int iPayGroup, int iPayFrequencyPeriodId, FocusPostingAccountDS focusPostingAccountDs, List<FAPosting_DetailsDS> fAPosting_DetailsDSList,    string sPayrollType, PostingType postingType,ref string strDocNo);

        List<EmpPostingDetails> GetEarDedLnPostingDetails(int iPayGroup, int iPayFrequencyPeriodId, FocusPostingAccountDS focusPostingAccountDs, List<FAPosting_DetailsDS> fAPosting_DetailsDSList, PostingType postingType);

        List<EmpPostingDetails> GetLoanPostingDetails(int iPayGroup, int iPayFrequencyPeriodId);

        /// <summary>
        /// The loan approval and settlement calls take a pay frequency and a pay batch instead of a
        /// pay group and period id.
        /// </summary>
        List<EmpPostingDetails> PostLoanApprovalEntriestoFA(List<FAPosting_DetailsDS> fAPosting_DetailsDSList,int iPayFrequency, int iPayBatch);

        List<EmpPostingDetails> PostLoanSettlementEntriestoFA(List<FAPosting_DetailsDS> fAPosting_DetailsDSList, int iPayFrequency, int iPayBatch);
        
        List<EmpPostingDetails> GetEarDedLnPostingDetailsForSettlment(List<FAPosting_DetailsDS> fAPosting_DetailsDSList, int iPayFrequency, PostingType postingType);

    }
}

/*
 * Declares voucher posting as journal entries, and payroll entry posting for a pay group,
 * frequency and batch. Payroll posting reports progress through an IProgressManager and task id.
 */
namespace ObdeLix.DS.Service
{
    using Focus.Common.DataStructs;
    using ObdeLix.UI.Controllers;
    using System.Collections.Generic;

    public interface IFocusPostingService
    {
        int PostJournalEntry(List<ERPVoucherDS> eRPVoucherDS, ref string strError);
        /// <summary>
        /// strErr and lstHeader are passed by ref, so the implementation can replace either list
        /// and the caller sees the new one.
        /// </summary>
        int PostPayrollEntriestoFA(int iPayGroup, int iPayFrequency,
            List<RulesConditionsDetailsDS> rulesConditionsDetailsDS, 
            IProgressManager ProgressManager,string TaskId,
            PostingType postingType,
            List<FAPosting_DetailsDS> fAPosting_DetailsDSList,
            int iPayBatch, ref List<IdNamePair> strErr,ref List<int> lstHeader);
        /// <summary>
        /// The header is optional and arrives as null when omitted.
        /// </summary>
        void SavePostPayrollDetails(PayrollEntryHeader PayrollEntryHeader = null);
    }
}

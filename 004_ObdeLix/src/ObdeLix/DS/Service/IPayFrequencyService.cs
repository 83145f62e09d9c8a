/*
 * Declares the pay frequency contract. Revisions and the header are handled through the generic
 * envelope. Typed lookups return the as-on date, working days, period lists, frequency dates, a
 * usage result and a details id. Every member carries FocusAction.
 */
using ObdeLix.DS.Messages;
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS.Service
{
    public interface IPayFrequencyService : IServiceBase
    {
        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage LoadAllRevisions(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage GetAllPayFrequencies(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage SaveAs(IRequestMessage requestMessage,long dDateOfRevision=0,long dDateOfApplicable=0, bool IsDefault = false);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage DeleteRevision(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage SaveHeader(IRequestMessage requestMessage);

        /// <summary>
        /// Returns the as-on date as an Int64, the same long date form used by the other services.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        Int64 GetAsOnDate(int PayFreuencyId,int PayGroupId);

        /// <summary>
        /// Besides returning a WorkingDaysDS, it passes bExcludeWeeklyOff and
        /// bExcludePublicHolidays by ref as ints, so the caller must supply variables and can read
        /// them after the call.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        WorkingDaysDS GetWorkingDays(int PayFreuencyId,int PayGroupId, ref int bExcludeWeeklyOff, ref int bExcludePublicHolidays);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<int> GetPayFrequencyPeriod(int iPeriodId);

        [ObdeLix.Services.Contract.FocusAction("")]
        PayFrequencyDS PayFrequenceDate(int iPayFrequencyId);

        /// <summary>
        /// Returns an int rather than a bool, so callers compare the number instead of testing a
        /// flag.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        int IsThisUsed(int iPayFrequencyId);

        /// <summary>
        /// PeriodId defaults to 0, so the call can be made with no argument.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        int GetPayFrequecyDetailsId(int PeriodId = 0);
    }
}

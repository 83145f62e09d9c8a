/*
 * Declares preference revision services through request and response messages, plus WOT and HOT
 * hour calculations for an employee between two dates.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    public interface IHOTPreferencesService : IServiceBase
    {
        IResponseMessage LoadRevision(IRequestMessage requestMessage);
        IResponseMessage DeleteRevision(IRequestMessage requestMessage);
        IResponseMessage LoadAllRevisions(IRequestMessage requestMessage);
        /// <summary>
        /// Both dates default to 0 and IsDefault to false when omitted.
        /// </summary>
        IResponseMessage SaveAs(IRequestMessage requestMessage, long dDateOfRevision = 0,
            long dDateOfApplicable = 0, bool IsDefault = false);

        /// <summary>
        /// Takes and returns hours as int values, so any fractional hours cannot pass through this
        /// signature.
        /// </summary>
        int WOTHours(int WOTid, int iEmpId, long dDateIn, long dDateOut, int workedHours);
        
        int HOTHours(int HOTid, int iEmpId, long dDateIn, long dDateOut, int workedeHours);
    }
}

/*
 * Declares the deduction service: revision save-as, load all, load one, save and delete, plus
 * saving deductions, each taking a request message and returning a response message.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;

    public interface IDeductionService : IServiceBase
    {
        /// <summary>
        /// Both dates default to 0 and IsDefault to false.
        /// </summary>
        IResponseMessage SaveAs(IRequestMessage requestMessage, long dDateOfRevision = 0, long dDateOfApplicable = 0, bool IsDefault = false);
        IResponseMessage LoadAllRevisions(IRequestMessage requestMessage);
        IResponseMessage LoadRevision(IRequestMessage requestMessage);
        IResponseMessage SaveRevision(IRequestMessage requestMessage);
        IResponseMessage DeleteRevision(IRequestMessage requestMessage);
        IResponseMessage SaveDeductions(IRequestMessage requestMessage);
    }
}

/*
 * Declares earnings and revision services that work on request and response messages, plus two
 * boolean checks on a revision within a template for a given ComponentType.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;

    public interface IEarningService : IServiceBase
    {
        IResponseMessage SaveEarnings(IRequestMessage msg);
        /// <summary>
        /// Callers may omit the two revision dates, which then arrive as 0, and IsDefault, which
        /// then arrives as false.
        /// </summary>
        IResponseMessage SaveAs(IRequestMessage msg,long dDateOfRevision = 0, long dDateOfApplicable = 0,bool IsDefault=false);
        IResponseMessage LoadAllRevisions(IRequestMessage msg);
        IResponseMessage LoadRevision(IRequestMessage msg);
        IResponseMessage SaveRevision(IRequestMessage msg);
        IResponseMessage DeleteRevision(IRequestMessage msg);
        bool IsDefaultTemplateRevision(int iRevisionId, int itemplateId, ComponentType componentType);
        bool CanDeleteRevision(int iRevisionId, int itemplateId, ComponentType componentType);
    }
}

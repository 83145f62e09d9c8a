/*
 * Declares the authorization approvals service: an email message built for a mail template id and
 * starting auto escalations.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using Common;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    public interface IAuthorizationApprovalsService : IServiceBase
    {
        EMailMessage GetMailData(int iMailTemplateId);
        /// <summary>
        /// Returns a bool and passes an error message back through the ref string.
        /// </summary>
        bool InitAutoEscalations(ref string sErrMsg);
        void Workflow_InitAutoEscalations(System.Collections.Generic.Dictionary<string, object> dictParams = null);
    }
}

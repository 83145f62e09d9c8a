/*
 * Declares one method that turns a TokenStructDS into a string, without extending IServiceBase.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface ITokenHandlerService
    {
        string GenerateExternalLink(TokenStructDS tokenStructDS);
    }
}

/*
 * Request message that adds no members to RequestMessage.
 */
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    public class ModuleGroupsRequestMessage : RequestMessage
    {
        #region Data Members
        #endregion
    }
}

/*
 * Response message that adds no members to ResponseMessage.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class ModuleGroupsResponseMessage : ResponseMessage
    {
        #region Data Members
        #endregion
    }
}

/*
 * Request message carrying one OrgStructureDS.
 */
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    public class OrganizationStructureRequestMessage : RequestMessage
    {
        #region Data Members
        public OrgStructureDS orgStructureDS { get; set; }
        #endregion
    }
}

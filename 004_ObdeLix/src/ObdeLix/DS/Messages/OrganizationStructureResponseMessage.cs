/*
 * Response message returning one OrgStructureDS, the same type the request carries.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class OrganizationStructureResponseMessage : ResponseMessage
    {
        #region Data Members
        public OrgStructureDS orgStructureDS { get; set; }
        #endregion
    }
}

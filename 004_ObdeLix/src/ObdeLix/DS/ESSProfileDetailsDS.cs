/*
 * Serializable row that pairs a field id and a role id under a transaction id, with display data
 * such as caption, group and tab type.
 */
using ObdeLix.Infrastructure;
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class ESSProfileDetailsDS : IEntityBase
    {
        public ESSProfileDetailsDS()
        {

        }

        /// <summary>
        /// Sets only the four ids, so iVersion, caption, group and tab values keep their defaults
        /// (0 or null) until assigned.
        /// </summary>
        public ESSProfileDetailsDS(int iBodyId, int iTransId, int iFieldId, int iRoleId)
        {
            this.iBodyId = iBodyId;
            this.iTransId = iTransId;
            this.iFieldId = iFieldId;
            this.iRoleId = iRoleId;
        }

        public int iBodyId { get; set; }
        public int iTransId { get; set; }
        public int iFieldId { get; set; }
        public int iRoleId { get; set; }
        public int iVersion { get; set; }
        public string sCaption { get; set; }
        public string sGroupName { get; set; }
        public int iGroupId { get; set; }
        public int iTabType { get; set; }
    }
}

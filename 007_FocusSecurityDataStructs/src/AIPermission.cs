/*
 * Holds one role's assistant-related switches and command quotas as plain auto-properties, with no
 * logic, so callers fill it and read it directly.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Security.DataStructs
{
    /// <summary>
    /// Summary description for AIPermission.
    /// </summary>
    [DataContract]
    [Serializable]
    public class AIPermission
    {
        /// <summary>
        /// Role the settings belong to; Role.AIPermission holds an instance, and Role's copy
        /// constructor shares this object rather than duplicating it.
        /// </summary>
        public int RoleId { get; set; }

        public bool EnableVUI { get; set; }

        public bool EnableAI { get; set; }

        public bool DonotApplyTagRestrictionToResults { get; set; }

        public int NoOfVoiceCommandsPermitted { get; set; }

        public int NoOfTextCommandsPermitted { get; set; }

        public bool Sales { get; set; }

        public bool Purchase { get; set; }

        public bool AccountsReceivables { get; set; }

        public bool AccountsPayables { get; set; }

        public bool Finance { get; set; }

        public bool Stocks { get; set; }

        public bool SalesOrder { get; set; }

        public bool PurchaseOrder { get; set; }
    }
}

/*
 * Request message carrying a WorkFlowDS together with the WorkFlow_SmsEmailDS, its details, and
 * the update-module and create-module records, each null unless set.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class WorkFlowRequestMessage : RequestMessage
    {
        #region Data Members
        public WorkFlowDS WorkFlowDS { get; set; }
        public WorkFlow_SmsEmailDS WorkFlow_SmsEmailDS { get; set; }
        public WorkFlow_SmsEmail_DetailsDS WorkFlow_SmsEmail_DetailsDS { get; set; }
        public WorkFlow_UpDateModuleDS WorkFlow_UpDateModuleDS { get; set; }
        public WorkFlow_CreateModuleDS WorkFlow_CreateModuleDS { get; set; }
        #endregion
    }
}

/*
 * Response message returning the same five members as WorkFlowRequestMessage, with matching names
 * and types, so it can be filled member for member from a request.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class WorkFlowResponseMessage : ResponseMessage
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

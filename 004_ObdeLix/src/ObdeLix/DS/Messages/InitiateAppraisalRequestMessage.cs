/*
 * Wraps one Initiate_AppraisalDS in each direction. The request property name starts lower-case
 * and the response property name starts upper-case, so copying between them needs both names.
 */
using ObdeLix.Infrastructure;
using ObdeLix.DataStructs;

namespace ObdeLix.DS.Messages
{
    public class InitiateAppraisalRequestMessage : RequestMessage
    {
        public Initiate_AppraisalDS initiate_AppraisalDS { get; set; }
        public InitiateAppraisalRequestMessage() { }
    }
    public class InitiateAppraisalResponseMessage : ResponseMessage
    {
        public Initiate_AppraisalDS Initiate_AppraisalDS { get; set; }
        public InitiateAppraisalResponseMessage() { }
    }
}

/*
 * Passes one InterviewTimingsDS each way through a public field rather than a property, and the
 * field stays null until assigned.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class InterviewTimingsRequestMessage : RequestMessage
    {
        public InterviewTimingsDS interviewtimingsDS;
        public InterviewTimingsRequestMessage() { }
    }
    public class InterviewTimingsResponseMessage : ResponseMessage
    {
       public InterviewTimingsDS interviewtimingsDS; 
        public InterviewTimingsResponseMessage() { }
    }
}

/*
 * The request sends a transaction id and one TrainingAttendanceDS, and the response adds no
 * members to ResponseMessage.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class TrainingAttendanceRequestMessage : RequestMessage
    {
        public int iTransId { get; set; }
        public TrainingAttendanceDS trainingAttendanceDS { get; set; }
        public TrainingAttendanceRequestMessage() { }
    }

    public class TrainingAttendanceResponseMessage : ResponseMessage
    {
        public TrainingAttendanceResponseMessage() { }
    }

}

/*
 * Carries a ShiftAssignmentDS and a CalendarViewDataDS as public fields, with identical members in
 * the request and the response.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class ShiftAssignmentRequestMessage : RequestMessage
    {
        public ShiftAssignmentDS shiftassignmentDS;
        public CalendarViewDataDS calendarViewDataDS;

        public ShiftAssignmentRequestMessage() { }
    }
    public class ShiftAssignmentResponseMessage : ResponseMessage
    {
        public ShiftAssignmentDS shiftassignmentDS;
        public CalendarViewDataDS calendarViewDataDS;

        public ShiftAssignmentResponseMessage() { }
    }

}

/*
 * Request wrapping a single PayCalendarDS, which is null until a caller assigns it.
 */
namespace ObdeLix.DS.Messages
{
    public class PayCalendarReqMsg : ObdeLix.Infrastructure.RequestMessage
    {
        public PayCalendarDS payCalendarDS { get; set; }
    }
}

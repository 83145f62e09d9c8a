/*
 * Response wrapping a single PayCalendarDS, which is null until a caller assigns it.
 */
namespace ObdeLix.DS.Messages
{
    public class PayCalendarResMsg : ObdeLix.Infrastructure.ResponseMessage
    {
        public PayCalendarDS payCalendarDS { get; set; }
    }
}

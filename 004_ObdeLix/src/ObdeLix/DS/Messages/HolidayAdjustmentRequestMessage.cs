/*
 * Request wrapping a single HolidayAdjustmentDS, which is null until a caller assigns it.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Messages
{
    public class HolidayAdjustmentRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public HolidayAdjustmentDS holidayAdjustmentDS { get; set; }
    }
}

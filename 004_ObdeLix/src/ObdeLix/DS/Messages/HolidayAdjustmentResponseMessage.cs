/*
 * Response wrapping a single HolidayAdjustmentDS, which is null until a caller assigns it.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Messages
{
    public class HolidayAdjustmentResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public HolidayAdjustmentDS holidayAdjustmentDS { get; set; }
    }
}

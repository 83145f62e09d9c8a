/*
 * Request and response types that each carry one daily breaks object as a public field.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class DailyBreaksRequestMessage :RequestMessage
    {
        public DailyBreaksDS dailyBreaksDS;
    }
    public class DailyBreaksResponseMessage : ResponseMessage
    {
        public DailyBreaksDS dailyBreaksDS;
    }
}

/*
 * The request sends one ShiftDS. The response returns shifts as a list, together with separate
 * lists of allowance, variant rule, break time, half-day break time, notification, color code and
 * late calculation rows.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class ShiftMastersRequestMessage : RequestMessage
    {
        public ShiftDS shiftDS { get; set; }
        public ShiftMastersRequestMessage() { }
    }
    public class ShiftMastersResponseMessage : ResponseMessage
    {

        public List<ShiftDS> shiftDSList;
        public List<ShiftAllowance_DetailsDS> ShiftAllowanceDSList;
        public List<ShiftVariantRule_DetailsDS> ShiftVariantRuleDSList;
        public List<ShiftBreakTime_DetailsDS> ShiftBreakTimeDSList;
        public List<CalendarViewColorCodeDS> colorCodeList;
        public List<ShiftNotification_DetailsDS> ShiftNotificationDSList;
        /// <summary>
        /// This uses the same element type as ShiftBreakTimeDSList, and the two lists are told
        /// apart only by their names.
        /// </summary>
        public List<ShiftBreakTime_DetailsDS> ShiftBreakTimeHalfDayDSList;
        public List<LateCalculation_DetailsDS> LateCalculation_DetailsDSList;
        public ShiftMastersResponseMessage() { }
    }
}

/*
 * Moves a PriorityOrderDS header together with four lists of rows for formula evaluation, weekly
 * offs, overtime and leaves. The request also has an iPriorityId, and the response mirrors the
 * header and the lists.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class PriorityOrderRequestMessage : RequestMessage
    {
        /// <summary>
        /// This defaults to 0, and every member in both types is a public field, not a property.
        /// </summary>
        public int iPriorityId;

        public PriorityOrderDS priorityOrderDS;
        public List<Priority_FormulaEvalDS> priority_FormulaEvalDS;
        public List<Priority_WeeklyOffsDS> priority_WeeklyOffsDS;
        public List<Priority_OverTimeDS> priority_OverTimeDS;
        public List<Priority_LeavesDS> priority_LeavesDS;

        public PriorityOrderRequestMessage() { }
    }
    public class PriorityOrderResponseMessage : ResponseMessage
    {
        public PriorityOrderDS priorityOrderDS;
        public List<Priority_FormulaEvalDS> priority_FormulaEvalDS;
        public List<Priority_WeeklyOffsDS> priority_WeeklyOffsDS;
        public List<Priority_OverTimeDS> priority_OverTimeDS;
        public List<Priority_LeavesDS> priority_LeavesDS;
        public PriorityOrderResponseMessage() { }
    }

}

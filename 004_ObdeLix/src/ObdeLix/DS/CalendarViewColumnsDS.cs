/*
 * Serializable EntityBase record of one calendar view column, with a column id, a field id, a
 * parent id, a layout id, and a leave type and name.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class CalendarViewColumnsDS : EntityBase
    {

        public CalendarViewColumnsDS()
        { }

        /// <summary>
        /// Sets the column id and two of the public fields; iLayoutId, iLeaveType and sLeaveName
        /// keep their defaults.
        /// </summary>
        public CalendarViewColumnsDS(int iCalendarViewColumnId, int iFieldId,int iParentId)
        {
            this.iCalendarViewColumnId = iCalendarViewColumnId;
            this.iFieldId = iFieldId;
            this.iParentId = iParentId;

        }

        public int iCalendarViewColumnId { get; set; }
        public Int32 iVersion { get; set; }

        /// <summary>
        /// These are public fields, not properties, so code that finds members by enumerating
        /// properties through reflection skips them.
        /// </summary>
        public int iFieldId;
        public int iParentId;

        public int iLayoutId;
        public int iLeaveType { get; set; }
        public string sLeaveName { get; set; }


    }
}

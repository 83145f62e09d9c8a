/*
 * Holds the values for one calendar event: text fields, start and end as DateTime, a reminder in
 * minutes, and a GUID string with a sequence count.
 */
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class VCalenderDS
    {
        public string Description { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public string Location { get; set; }
        public string Summary { get; set; }
        public int RemiderTimeMins { get; set; }
        public string CalGUID { get; set; }
        public int SequenceCount { get; set; }
    }
}

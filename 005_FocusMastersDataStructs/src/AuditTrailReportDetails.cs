/*
 * Holds one changed field: its name, with the old and new values as text.
 */
using System;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    public class AuditTrailReportDetails
    {
        public string FieldName { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
    }
}

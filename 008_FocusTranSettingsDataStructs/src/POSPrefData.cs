/*
 * One setting keyed by CategoryId and FieldId; Value is typed object, so it can hold any value,
 * with an IsText flag alongside it.
 */
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    public class POSPrefData
    {
        [DataMember]
        public int CategoryId { get; set; }
        [DataMember]
        public int FieldId { get; set; }
        [DataMember]
        public object Value { get; set; }
        [DataMember]
        public bool IsText { get; set; }
        
    }
}

/*
 * Serializable contract describing a view filter: its name, a condition string and RuleCondition
 * array, the tree and master type ids, a default-filter flag, an error message and a mobile flag,
 * all of them data members.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class ViewCondition
    {
        [DataMember]
        public string ViewName { get; set; }

        [DataMember]
        public string Condition { get; set; }

        [DataMember]
        public RuleCondition[] RuleCondition { get; set; }

        [DataMember]
        public int TreeId { get; set; }

        [DataMember]
        public int MasterTypeId { get; set; }

        [DataMember]
        public bool DefaultFilter { get; set; }

        [DataMember]
        public string ErrorMessege { get; set; }

        [DataMember]
        public bool IsAvlblOnMobile { get; set; }
    }
}

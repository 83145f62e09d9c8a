/*
 * Holds SMS template data for DataContract transfer. SMSTemplates carries a template's id, name,
 * type, body text, screen id and a BodyFields string array. SMSBodyFieldWithDefault and
 * SMSBodyField each pair a flag or a name with a value.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [DataContract()]
    [Serializable()]
    public class SMSTemplates
    {
        [DataMember()]
        public Int32 ID { set; get; }
        [DataMember()]
        public String Name { set; get; }
        /// <summary>
        /// Type is a Byte while TypeId is an int. Both are serialized, and nothing here keeps them
        /// in step.
        /// </summary>
        [DataMember()]
        public Byte Type { set; get; }
        [DataMember()]
        public String Body { set; get; }
        [DataMember()]
        public Byte ScreenID { set; get; }
        [DataMember()]
        public String[] BodyFields { set; get; }
        [DataMember()]
        public int TypeId { set; get; }
    }

    /// <summary>
    /// This class and SMSBodyField mark their properties as DataMembers, so under DataContract
    /// serialization both carry their values.
    /// </summary>
    [DataContract()]
    [Serializable()]
    public class SMSBodyFieldWithDefault
    {
        [DataMember()]
        public Boolean Type { set; get; }
        [DataMember()]
        public String Value { set; get; }
    }

    [DataContract()]
    [Serializable()]
    public class SMSBodyField
    {
        [DataMember()]
        public String Name { set; get; }
        [DataMember()]
        public String Value { set; get; }
    }
}

/*
 * Serializable data contract pairing a template id with a template name; both are data members.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class CustomTemplete
    {
        [DataMember]
        public int TemplateID { get; set; }
        [DataMember]
        public string TemplateName { get; set; }
    }
}

/*
 * Shapes a master record for an API: header fields as name/value pairs, body groups with a group
 * name and their own field list, and an error message. Both constructors create their lists empty.
 */
namespace ObdeLix.DS
{
    using System.Collections.Generic;

    public class MasterApiDS
    {
        public MasterApiDS()
        {
            lstHeaderFields = new List<FieldValues>();
            lstBodyFields = new List<BodyFields>();
        }

        public List<FieldValues> lstHeaderFields { get; set; }

        public List<BodyFields> lstBodyFields { get; set; }

        public string sErrorMessage { get; set; }
    }

    /// <summary>
    /// One named group of body fields; its list starts empty.
    /// </summary>
    public class BodyFields
    {
        public BodyFields()
        {
            
            lstBodyFields = new List<FieldValues>();
        }
        public string GroupName { get; set; }

        public List<FieldValues> lstBodyFields { get; set; }
    }
}

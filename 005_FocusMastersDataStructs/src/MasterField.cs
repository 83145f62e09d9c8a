using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// The data structure that stores the parent item details.
    /// </summary>
    [DataContract]
    [Serializable()]
    public class MasterField
    {
        /// <summary>
        /// Identifies the parent master by id, name and code; no value is checked.
        /// </summary>
        [DataMember]
        public int MasterId
        {
            set;
            get;
        }

        [DataMember]
        public String Name
        {
            set;
            get;
        }

        [DataMember]
        public String Code
        {
            set;
            get;
        }
    }
}

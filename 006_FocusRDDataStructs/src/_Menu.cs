using System.Runtime.Serialization;
using System;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Used to store Reporting Menu Details
    /// </summary>
    [Serializable]
    [DataContract]
    public class _Menu
    {
        /// <summary>
        /// ID of the Menu
        /// </summary>
        [DataMember]
        public int MenuId { get; set; }
        
        /// <summary>
        /// Text of the Menu
        /// </summary>
        [DataMember]
        public string MenuText { get; set; }

        /// <summary>
        /// ID of the Parent
        /// </summary>
        [DataMember]
        public int MenuGroupId { get; set; }

        /// <summary>
        /// Is this a Group?
        /// </summary>
        [DataMember]
        public bool IsGroup { get; set; }

        /// <summary>
        /// ALT Language Id - To be Discarded
        /// </summary>
        [DataMember]
        public int AltLanguageId { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public _Menu()
        {
        }
    }
}

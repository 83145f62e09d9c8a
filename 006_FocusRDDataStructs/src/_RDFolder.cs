using System;
using System.Runtime.Serialization;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// To Return Diectory Entries
    /// </summary>
    [Serializable]
    [DataContract]
    public class _RDFolder
    {
        /// <summary>
        /// Folder Name
        /// </summary>
        [DataMember]
        public string FolderName { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public _RDFolder()
        {
        }
    }
}

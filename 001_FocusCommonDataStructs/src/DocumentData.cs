/*
 * Holds a file's name and raw bytes as a serializable data contract.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract()]
    public class DocumentData
    {
        public DocumentData()
        { 
            
        }

        /// <summary>
        /// Clones the byte array, so the copy never shares its buffer with obj. Both obj and
        /// obj.FileData must be non-null.
        /// </summary>
        public DocumentData(DocumentData obj)
        {
            this.FileName = obj.FileName;
            this.FileData = (byte[])obj.FileData.Clone();
        }

        [DataMember()]
        public byte[] FileData { get; set; }

        [DataMember()]
        public String FileName { get; set; }

    }
}

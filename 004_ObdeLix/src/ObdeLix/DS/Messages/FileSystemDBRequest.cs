/*
 * Request holding an untyped data object, a string-keyed parameter dictionary and a metadata flag.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class FileSystemDBRequest : ObdeLix.Infrastructure.RequestMessage
    {
        /// <summary>
        /// DataObject starts as a bare object rather than null, and Params starts as an empty
        /// dictionary; bIsMetaData defaults to false.
        /// </summary>
        public FileSystemDBRequest() : base()
        {
            DataObject = new object();
            Params = new Dictionary<string, object>();
        }
        public object DataObject { get; set; }
        public Dictionary<string, object> Params { get; set; }
        public bool bIsMetaData;
    }
}

/*
 * Response whose DataObject starts as an empty List<FileUploadDS> typed as object, so readers must
 * cast it. ErrorObject holds an Exception, or stays null when none is set.
 */
using System;
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class FileSystemDBResponse : ObdeLix.Infrastructure.ResponseMessage
    {
        public FileSystemDBResponse() : base()
        {
            DataObject = new List<FileUploadDS>();
        }
        public Exception ErrorObject { get; set; }
        public object DataObject { get; set; }
    }
}

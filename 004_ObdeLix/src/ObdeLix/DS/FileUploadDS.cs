/*
 * Models an uploaded file: string id, name, content type, a data stream that starts as an empty
 * MemoryStream, a metadata object, and an untyped GridFS file object. FileMetaData records
 * transaction and body ids, type, field id, creation stamp and creator as strings, and content
 * type. Stream and file-info members are excluded from data-contract serialization, so they do not
 * travel with the object.
 */
namespace ObdeLix.DS
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    public class FileUploadDS : ObdeLix.Infrastructure.EntityBase
    {
        /// <summary>
        /// Starts with empty metadata and an empty MemoryStream, so Data and fileMetaData are never
        /// null on a new instance.
        /// </summary>
        public FileUploadDS()
        {
            fileMetaData = new FileMetaData();
            Data = new System.IO.MemoryStream();
        }
        public string Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Excluded from data contracts; the bytes have to be sent by other means.
        /// </summary>
        [IgnoreDataMember]
        public System.IO.Stream Data { get; set; }

        public FileMetaData fileMetaData { get; set; }

        public string ContentType { get; set; }

        [IgnoreDataMember]
        public object mongoGridFsFileInfo { get; set; }
    }
    
     public class FileMetaData : ObdeLix.Infrastructure.EntityBase
    {
        public string Id { get; set; }

        public int TransId { get; set; }

        public Int32 BodyId { get; set; }

        public Int32 iType { get; set; }

        /// <summary>
        /// A string despite the i prefix, as are CreatedDate and CreatedBy below.
        /// </summary>
        public string iFieldId { get; set; }

        public string CreatedDate { get; set; }

        public string CreatedBy { get; set; }

        public string ContentType { get; set; }
     }

}

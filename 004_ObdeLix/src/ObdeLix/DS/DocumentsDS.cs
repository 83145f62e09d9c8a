/*
 * Holds one stored document as an entity record: string identifiers, a display name, the raw bytes
 * in memory, a content type, an integer type code, and a 64-bit creation stamp with an integer
 * creator id.
 */
namespace ObdeLix.DS
{
    using System;

    public class DocumentsDS : ObdeLix.Infrastructure.EntityBase
    {
        public string Id { get; set; }

        public string FileId { get; set; }

        public string Name { get; set; }

        public byte[] Data { get;set;}

        public string ContentType { get; set; }

        public int iType { get; set; }

        public Int64 CreatedDate { get; set; }

        public int CreatedBy { get; set; }
    }
}

/*
 * The request type carries a transaction id and one CTC matrix object; the response type adds no
 * members of its own.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class CTCMatrixRequestMessage : RequestMessage
    {
        public int iTransId { get; set; }
        public CTCMatrixDS ctcMatrixDS { get; set; }
    }

    public class CTCMatrixResponseMessage : ResponseMessage
    {
        
    }
}

/*
 * Request and response types for arrears. The request adds a preview flag, and the response can
 * hold a list of further response messages.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class ArrearsRequestMessage : RequestMessage
    {
        public ArrearsDS arrearsDS { get; set; }
        public bool bIsPreview { get; set; }
    }

    public class ArrearsResponseMessage : ResponseMessage
    {
        public ArrearsDS arrearsDS { get; set; }
        public List<IResponseMessage> responseMsgList { get; set; }
    }
}

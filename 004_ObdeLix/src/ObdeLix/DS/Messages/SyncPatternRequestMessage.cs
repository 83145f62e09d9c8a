/*
 * The request sends a sync pattern id and one SyncPatternDS, and the response returns only the
 * SyncPatternDS.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class SyncPatternRequestMessage : RequestMessage
    {
        public int iSyncPatternId { get; set; }
        public SyncPatternDS syncPatternDS { get; set; }
        public SyncPatternRequestMessage() { }
    }
    public class SyncPatternResponseMessage : ResponseMessage
    {
        public SyncPatternDS syncPatternDS { get; set; }
        public SyncPatternResponseMessage() { }
    }
}

/*
 * The request type carries an audit entry's module, transaction, action type and session, plus the
 * objects before and after the change. The response type adds no members.
 */
using Focus.Common.DataStructs;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class AuditLogRequestMessage : RequestMessage
    {
        public int iModuleId { get; set; }
        public int iTransId { get; set; }
        public int iActionType { get; set; }
        public string iSessionId { get; set; }
        public object SourceObject { get; set; }
        public object ChangedObject { get; set; }
    }

    public class AuditLogResponceMessage : ResponseMessage
    {
       
    }
}

/*
 * PayAuditLogDS records one audited change: its module, transaction, action, source type and
 * session, and its modified date and time kept as longs. It also holds a list of VarianceDS
 * entries, each giving a named field's old and new value as object, with its data type, field id,
 * body row and index. No constructor creates lstVarianceDS, so it stays null until assigned.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    public class PayAuditLogDS : EntityBase
    {
        public int iModuleId { get; set; }
        public int iTransId { get; set; }
        public int iActionType { get; set; }
        public string iSessionId { get; set; }
        public int iSourceType { get; set; }
        public long iModifiedDate { get; set; }
        public long iModifiedTime { get; set; }
        public List<VarianceDS> lstVarianceDS { get; set; }
    }

    public class VarianceDS : EntityBase
    {
        public string sName { get; set; }
        public int iDataType { get; set; }
        public int iFieldId { get; set; }
        public int iBodyId { get; set; }
        public object OldValue { get; set; }
        public object NewValue { get; set; }
        public int iType { get; set; }
        public int iIndex { get; set; }
        public int iLinkMasterId { get; set; }
        public string sDefaultValue { get; set; }
    }
}

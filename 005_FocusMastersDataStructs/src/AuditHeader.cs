/*
 * Plain mutable holder of audit entry ids, Byte action and source codes, Int32 modification date
 * and time, and user id, with no serialization attributes or validation.
 */
using System;

namespace Focus.Masters.DataStructs
{
	public class AuditHeader
	{
    public Int32 AuditId { get; set; }
    public Int32 SessionId { get; set; }
    public Int32 iMasterTypeId { get; set; }
    public Int32 iMasterId { get; set; }
    public Byte ActionType { get; set; }
    public Byte SourceType { get; set; }
    public Int32 ModDate { get; set; }
    public Int32 ModTime { get; set; }
    public Int32 UserId { get; set; }
	}
}

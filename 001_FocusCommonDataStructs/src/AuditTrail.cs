using System;

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// One 22-byte header record of the audit trail (see FilesDB).
    /// </summary>
    public class AuditTrailHeader
    {
        public Int32 iHeaderId;
        public Int32 iModifiedDate;
        public Int32 iModifiedTime;
        public Int32 iUserId;
        public Byte iVoucherSource;
        public Byte iActionType;
        /// <summary>
        /// Offset of the session's block in the body file.
        /// </summary>
        public Int32 iPos;
    }

    /// <summary>
    /// One field read back from an audit trail body (see FilesDB.ReadNextFld).
    /// </summary>
    public class AuditTrailBodyField
    {
        public Int32 iFieldId;
        public UInt16 iRow;
        public MasterDataType bdatatype;
        public object oData;
    }

    /// <summary>
    /// Detail row of a user audit report.
    /// </summary>
    [Serializable]
    public class UserAuditDetails
    {
    }

    /// <summary>
    /// Detail row of a role audit report.
    /// </summary>
    [Serializable]
    public class RoleAuditDetails
    {
    }
}

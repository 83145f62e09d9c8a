/*
 * A serializable property bag pairing voucher and authorization ids with their names, the modifier
 * and modification date as both numbers and text, a status byte and a total page count.
 */
using System;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    public class AuditTrailDefinition
    {
        public int VoucherId { get; set; }
        public string VoucherName { get; set; }
        public int AuthorizationId { get; set; }
        public string AuthorizationName { get; set; }
        public int iModifiedBy { get; set; }
        public long iModifiedDate { get; set; }
        public string sModifiedBy { get; set; }
        public string sModifiedDate { get; set; }
        public byte Status { get; set; }
        public int TotalPages { get; set; }
    }
}

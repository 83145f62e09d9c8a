/*
 * Serializable header row: id, voucher number, date and modified info as text, a short status
 * code, a suspended flag and a decimal net amount.
 */
using System;

namespace Focus.RD.DataStructs
{
    [Serializable]
    public class TranHomeHeaderData
    {
        public int HeaderId { get; set; }
        public string VoucherNo { get; set; }
        public string Date { get; set; }
        public string ModifiedInfo { get; set; }
        public short AuthStatus { get; set; }
        public bool Suspended { get; set; }
        public decimal VoucherNet { get; set; }
    }
}

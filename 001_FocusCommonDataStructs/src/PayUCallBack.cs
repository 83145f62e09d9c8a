/*
 * Fields received in a payment gateway callback. Only amount is a decimal, so the incoming amount
 * must parse as a number while every other value stays text.
 */
namespace Focus.Common.DataStructs
{
    public class PayUCallBack
    {
        public string mihpayid { get; set; }
        public string mode { get; set; }
        public string status { get; set; }
        public string key { get; set; }
        public string txnid { get; set; }
        public decimal amount { get; set; }
        public string addedon { get; set; }
        public string productinfo { get; set; }
        public string firstname { get; set; }
        public string lastname { get; set; }
        public string bank_ref_num { get; set; }
    }
}

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// Request fields for creating a PayU invoice; every value is sent as a string, flags included.
    /// </summary>
    public class PayUInVoiceData
    {
        public string amount { get; set; }
        public string txnid { get; set; } // Transction_Id
        public string productinfo { get; set; } // Product Name
        public string firstname { get; set; } // First Name
        public string email { get; set; } // Email Of Company
        public string phone { get; set; } // Phone of User
        public string send_email_now { get; set; } // if its true then Mail will sent to User on its mail id
        public string send_sms { get; set; }  // true if send bySMS
        public string validation_period { get; set; }  // Validation Period
        public string time_unit { get; set; }  // Time Unit                        
    }

    /// <summary>
    /// Result of a PayU invoice request, including the payment URL.
    /// </summary>
    public class PayUInvoiceResponse
    {
        public string TransactionId { get; set; } //Transaction_Id
        public string EmailId { get; set; }
        public string Phone { get; set; }
        public string Status { get; set; }
        public string URL { get; set; }
    }

    /// <summary>
    /// Per-company PayU merchant settings.
    /// </summary>
    public class PayUPaymentDetails
    {

        public string MerchantID { get; set; }
        public int CompId { get; set; }
        public string Url { get; set; }
        public int SerialNumber { get; set; }
    }

}

/*
 * Sends WhatsApp messages through the Twilio REST client and supplies message templates whose {0},
 * {1} and {2} slots a caller fills with string.Format. Init sets TLS 1.2 and the Twilio
 * credentials, then raises a static flag so later calls skip it. SendMessage calls Init first when
 * that flag is still down.
 */
using System;
using System.Net;
using Twilio;
using Twilio.Rest.Api.V2010.Account;
using Twilio.Types;

namespace Focus.Common.DataStructs
{
    public class WhatsApp
    {
        static bool Initialized = false;
        static string szAccountSID = "YOUR_TWILIO_ACCOUNT_SID";
        static string szAuthToken = "YOUR_TWILIO_AUTH_TOKEN";

        #region PUBLIC METHODS

        /// <summary>
        /// Unknown templates return the empty string; POSSales and Sales share one text with three
        /// slots for invoice number, item count and bill amount.
        /// </summary>
        public static string GetWhatsAppTemplate(WhatsAppTemplates temp)
        {
            String sMessage = "";
            switch (temp)
            {
                case WhatsAppTemplates.OTP:
                    sMessage = @"The OTP to login into Focus is {0}";
                    break;
                case WhatsAppTemplates.Receipt:
                    sMessage = @"Dear Customer, We have received your payment of {0}.";
                    break;
                case WhatsAppTemplates.POSSales:
                case WhatsAppTemplates.Sales:
                    sMessage = "Dear Customer, Thanks for visiting us.\r\n" +
                        "Here is the summary of your purchase:\r\n" +
                        "Invoice # {0}\r\nItem Count: {1}\r\n" +
                        "Bill Amount: {2}\r\n" +
                        "Do visit us again.";
                    break;
            }
            return sMessage;
        }

        public static void Init()
        {
            if (!Initialized)
            {
                // Sets TLS 1.2 as the protocol for ServicePointManager across the whole process
                // before the client is set up.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                TwilioClient.Init(szAccountSID, szAuthToken);
                Initialized = true;
            }
        }

        /// <summary>
        /// Sends WhatsApp Message to provided phone number (which should be intiated from customer) 
        /// </summary>
        /// <param name="strPhone">Phone number (Intiated from WhatsApp on Phone)</param>
        /// <param name="strMessage">Message content</param>
        /// <returns></returns>
        public static int SendMessage(string strPhone, string strMessage)
        {
            if (!Initialized) Init();
            // Numbers that already start with whatsapp pass unchanged. Others get +91 if they lack
            // a leading +, then the whatsapp: prefix, e.g. 12345 becomes whatsapp:+9112345.
            if (!strPhone.StartsWith("whatsapp"))
            {
                if (!strPhone.StartsWith("+"))
                    strPhone = "+91" + strPhone;
                strPhone = "whatsapp:" + strPhone;
            }
            var message = MessageResource.Create(
                        from: new PhoneNumber("whatsapp:+15555550100"),
                        to: new PhoneNumber(strPhone),
                        body: strMessage
                );
            // Returns 1 once the create call returns; a failure from Twilio surfaces as an
            // exception instead.
            return 1;
        }
        #endregion

    }
}

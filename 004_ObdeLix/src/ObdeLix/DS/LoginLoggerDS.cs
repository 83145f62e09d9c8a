/*
 * Holds one login log record: login name, user type, in and out times, IP and MAC strings, and
 * ids.
 */
using System;

namespace ObdeLix.DS
{
    public class LoginLoggerDS
    {
        public int iLoginLogId { get; set; }
        public string sLoginName { get; set; }
        /// <summary>
        /// Int16 limits the user type to -32768 through 32767.
        /// </summary>
        public Int16 iUserType { get; set; }
        public long iInDateTime { get; set; }
        public string sIPAddress { get; set; }
        public string sMacAddress { get; set; }
        public long iOutDateTime { get; set; }
        public int iLoginId { get; set; }
    }
}

/*
 * Serializable recipient row of a workflow notification action, linked through iSmsEmailId, that
 * holds a recipient type and a recipient, each as an id and a name, plus a deleted flag.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS 
{
    [Serializable]
    public class WorkFlow_SmsEmail_DetailsDS : IEntityBase
    {
        public WorkFlow_SmsEmail_DetailsDS()
        { }

        /// <summary>
        /// Sets every property except iVersion, which stays 0.
        /// </summary>
        public WorkFlow_SmsEmail_DetailsDS(int iSmsEmailId, int iRecipientType, int iRecipient,string sRecipientType,string sRecipient, bool bIsDeleted)
        {
            
            this.iSmsEmailId = iSmsEmailId;
            this.iRecipientType = iRecipientType;
            this.sRecipientType = sRecipientType;
            this.iRecipient = iRecipient;
            this.sRecipient = sRecipient;
            this.bIsDeleted = bIsDeleted;
        }
        public int iSmsEmailId { get; set; }
        public bool bIsDeleted { get; set; }
        public int iRecipientType { get; set; }
        public string sRecipientType { get; set; }
        public int iRecipient { get; set; }
        public string sRecipient { get; set; }
        public int iVersion { get; set; }
    }

}

/*
 * Serializable record pairing an SMS template id with a template id and the message body text. The
 * constructor fills those three and leaves iVersion at 0.
 */
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class SMSTemplatesDS : Infrastructure.EntityBase
    {
        public SMSTemplatesDS()
        {
        }

        public SMSTemplatesDS(int iSMSTemplateId, int iTemplateId, string sBody)
        {
            this.iSMSTemplateId = iSMSTemplateId;
            this.iTemplateId = iTemplateId;
            this.sBody = sBody;
        }

        #region Properties
        public int iSMSTemplateId { get; set; }
        public int iTemplateId { get; set; }
        public string sBody { get; set; }

        public int iVersion { get; set; }
        #endregion
    }
}

/*
 * Request and response messages for templates, each holding a general, SMS, email and dashboard
 * template object; the response also returns email field and email data lists and ModuleType.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class TemplatesRequestMessage : RequestMessage
    {
        public TemplatesDS templatesDS
        {
            get;
            set;
        }
        public SMSTemplatesDS smsTemplatesDS
        {
            get;
            set;
        }
        public EmailTemplatesDS emailTemplatesDS
        {
            get;
            set;
        }
        public DashBoardTemplatesDS dashBoardTemplatesDS
        {
            get;
            set;
        }
    }

    public class TemplatesResponseMessage : ResponseMessage
    {
        /// <summary>
        /// A public field rather than a property, holding a list of string dictionaries; nothing
        /// here initializes it, so it is null until set.
        /// </summary>
        public List<Dictionary<string, string>> ModuleType;
        public TemplatesDS templatesDS
        {
            get;
            set;
        }

        public SMSTemplatesDS smsTemplatesDS
        {
            get;
            set;
        }

        public EmailTemplatesDS emailTemplatesDS
        {
            get;
            set;
        }

        public List<EMailFieldDS> lstEMailFieldDS
        {
            get;
            set;
        }

        public List<EmailDataDS> lstEmailDataDS
        {
            get;
            set;
        }

        public DashBoardTemplatesDS dashBoardTemplatesDS
        {
            get;
            set;
        }
        
        
    }
}

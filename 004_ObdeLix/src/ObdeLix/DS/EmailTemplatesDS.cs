/*
 * Carries one email template as a serializable entity. The full constructor sets the id, template,
 * type, encoding, subject, body and auto-BCC flag. The attachment, upload-list, name, version and
 * screen fields are filled separately.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using System.Xml.Serialization;
using Focus.Common.DataStructs;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using ObdeLix.DS;
namespace ObdeLix.DS
{
    [Serializable()]
    public class EmailTemplatesDS : EntityBase
    {
        public EmailTemplatesDS()
        {
        }
        /// <summary>
        /// iTemplateId is typed int while its neighbours use Int32. Both are the same System.Int32,
        /// so either argument type works.
        /// </summary>
        public EmailTemplatesDS(Int32 iEmailTemplateId, int iTemplateId, Int32 iEmailType, Int32 iEncoding, string sSubject, string sBody, bool bAutoBCC)
        {
            this.iEmailTemplateId = iEmailTemplateId;
            this.iTemplateId = iTemplateId;
            this.iEmailType = iEmailType;
            this.iEncoding = iEncoding;
            this.sSubject = sSubject;
            this.sBody = sBody;
            this.bAutoBCC = bAutoBCC;
        }
        
        public Int32 iEmailTemplateId { get; set; }
        public int iTemplateId { get; set; }
        public Int32 iEmailType { get; set; }
        public Int32 iEncoding { get; set; }
        public string sSubject { get; set; }
        public string sBody { get; set; }
        public bool bAutoBCC { get; set; }
        public string sAttachment { get; set; }
        public int iAttchmentId { get; set; }
        public string strAttachment { get; set; }
        /// <summary>
        /// Null after construction under both constructors, so code adding uploads must create the
        /// list first.
        /// </summary>
        public List<FileUploadDS> fileUploadListDS { get; set; }
        public string sTemplateName { get; set; }
        public Int32 iVersion { get; set; }
        public Boolean bIsForScreen { get; set; }
    }
}

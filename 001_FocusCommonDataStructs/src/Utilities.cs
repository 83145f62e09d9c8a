/*
 * Builds and sends e-mail through one of four delivery paths picked by a numeric settings type: a
 * configured SMTP host, a local Outlook mail item, a fixed SMTP host on port 587, or an Exchange
 * web service. It also sends SMS by calling a URL template once per phone number, and strips some
 * anchor, script and quote-semicolon fragments from text. The serializable data-contract classes
 * carry the sending settings, the message with its recipients and attachments, the send outcome,
 * and a task schedule that can copy itself. SendEmailInternal fills a MailMessage from an
 * FMailMesseges and builds inline-image views through GetAttachmentIntoBody before handing off to
 * the chosen path. The asynchronous SMTP status, the one-time-body flag and the SMTP client are
 * static, so every Utilities instance shares them.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using Microsoft.Exchange.WebServices.Data;

namespace Focus.Common.DataStructs
{

    /// <summary>
    /// Sending configuration read by SendEmailInternal. SettingsType selects the branch (0, 1, 2 or
    /// 3). SMTPAdress is the SMTP host for type 0 and the Exchange service URL for type 3.
    /// FromUserName and FromPassword become the credentials for types 0, 2 and 3.
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class SMTPSettings
    {
        [DataMemberAttribute]
        public int SettingsType { get; set; }
        [DataMemberAttribute]
        public string SMTPAdress { get; set; }
        /// <summary>
        /// Used by type 0 only when EnableSecureConnection is false; a value of 0 or less falls
        /// back to SSLPort, and then to the client's default port.
        /// </summary>
        [DataMemberAttribute]
        public Int32 Port { get; set; }
        [DataMemberAttribute]
        public int AuthenticationType { get; set; }
        [DataMemberAttribute]
        public bool EnableSecureConnection { get; set; }
        [DataMemberAttribute]
        public bool SecurePassword { get; set; }
        /// <summary>
        /// When false, type 3 logs in with only the part of FromUserName before the first '@', so
        /// "user@host" becomes "user".
        /// </summary>
        [DataMemberAttribute]
        public bool FullEmailId { get; set; }
        [DataMemberAttribute]
        public bool MailServerRequires { get; set; }
        [DataMemberAttribute]
        public int SecureConnection { get; set; }
        /// <summary>
        /// With a secure connection this is the only port consulted; 0 or less keeps the SmtpClient
        /// default.
        /// </summary>
        [DataMemberAttribute]
        public int SSLPort { get; set; }
        [DataMemberAttribute]
        public string FromUserName { get; set; }
        [DataMemberAttribute]
        public string FromPassword { get; set; }
        /// <summary>
        /// When true, image attachments not flagged IsSendAsAttachment are embedded in an HTML view
        /// instead of being attached.
        /// </summary>
        [DataMemberAttribute]
        public bool SendAsBody { get; set; }
    }
    /// <summary>
    /// Static regex filters chained by GetValidatedString. Each filter returns null or empty input
    /// unchanged. If any regex call throws, the exception is swallowed and the text is returned as
    /// it stood after the last completed replacement.
    /// </summary>
    public class SentenceValidate
    {
        public SentenceValidate() { }

        /// <summary>
        /// Sentence validation to Remove XSS Attack and SQL Injection
        /// <returns>sentence validation result</returns>
        /// </summary>
        public static string GetValidatedString(string sValue)
        {
            // Each step works on the output of the one before: anchors first, then script tags,
            // then quote-semicolon pairs.
            sValue = SentenceValidate.RemoveAnchorTag(sValue);
            sValue = SentenceValidate.RemoveScriptTag(sValue);
            sValue = SentenceValidate.RemoveSQL(sValue);

            return sValue;
        }

        public static string RemoveAnchorTag(string sValue)
        {
            try
            {
                if (string.IsNullOrEmpty(sValue))
                {
                    return sValue;
                }

                // Rewriting only starts when the text has both an opening "<a" followed by exactly
                // one whitespace character and an href with '=' followed by a quote or bracket
                // character. Either one alone leaves the text untouched.
                if (Regex.Match(sValue, @"<\s*a\s{1}", RegexOptions.IgnoreCase).Success &&
                    Regex.Match(sValue, @"\s*\bhref\b\s*[=]\s*[('|"")]",
                    RegexOptions.IgnoreCase).Success)
                {
                    // Removes whole quoted href attributes, so ' href="x.htm"' disappears along
                    // with its leading whitespace.
                    sValue = Regex.Replace(sValue, @"\s*\bhref\b\s*=\s*('|"")\s*[^('|"")]*\s*('|"")", "",
                                                                                            RegexOptions.IgnoreCase);
                    // Replaces each "<a" plus its one following whitespace character with a space,
                    // ignoring case. An "<a" that directly touches '>' does not match.
                    sValue = Regex.Replace(sValue, @"<\s*a\s{1}", @" ",
                                                                                            RegexOptions.IgnoreCase);
                    // Any href= that survived the earlier removal becomes a single quote. Unlike
                    // the two replacements above, this call and the next one ignore case only as
                    // the pattern allows, so they are case-sensitive.
                    sValue = Regex.Replace(sValue, @"\s*\bhref\b\s*[=]\s*[('|"")]", @"'");
                    // Turns every self-closing "/>" (spaces allowed) into a single quote, anywhere
                    // in the text.
                    sValue = Regex.Replace(sValue, @"\s*\/\s*>", @"'");
                    // Closing anchor tags, with spaces allowed inside, become a single space.
                    sValue = Regex.Replace(sValue, @"\s*<\s*\/\s*a\s*>", @" ", RegexOptions.IgnoreCase);
                    // Removes every '>' together with any whitespace before it across the whole
                    // string, not only inside anchor tags.
                    sValue = Regex.Replace(sValue, @"\s*>", @"");
                }
            }
            catch (Exception)
            {
            }
            return sValue;
        }

        private static string RemoveScriptTag(string sValue)
        {
            // Records whether an opening script tag was removed. Closing tags are stripped only in
            // that case, so a lone "</script>" survives.
            bool found = false;
            try
            {
                if (string.IsNullOrEmpty(sValue))
                {
                    return sValue;
                }

                // Matches "<script type=" followed by a quoted value that holds no space or quote
                // characters, e.g. <script type='text/javascript'>.
                if (Regex.Match(sValue, @"\s*<\s*\bscript\b\s*\btype\b\s*=\s*('|"")[^ ('|"")]*\s*('|"")\s*>\s*",
                                                                                RegexOptions.IgnoreCase).Success)
                {
                    found = true;
                    // The tag and the whitespace on both sides of it collapse into one space.
                    sValue = Regex.Replace(sValue, @"\s*<\s*\bscript\b\s*\btype\b\s*=\s*('|"")[^ ('|"")]*\s*('|"")\s*>\s*",
                                                                                " ", RegexOptions.IgnoreCase);
                }
                //remove event jscript
                if (Regex.Match(sValue, @"\s*<\s*\bscript\b\s*>", RegexOptions.IgnoreCase).Success)
                {
                    found = true;
                    // Removes a bare "<script>" tag with no attributes, together with the
                    // whitespace around it.
                    sValue = Regex.Replace(sValue, @"\s*<\s*\bscript\b\s*>\s*", " ", RegexOptions.IgnoreCase);
                }
                if (found)
                {
                    // Every closing script tag in the text is replaced, not only the one paired
                    // with the removed opening tag.
                    sValue = Regex.Replace(sValue, @"\s*<\s*\/\s*\bscript\b\s*>\s*", " ", RegexOptions.IgnoreCase);
                }
            }
            catch (Exception)
            {
            }
            return sValue;
        }

        private static string RemoveSQL(string sValue)
        {
            try
            {
                if (string.IsNullOrEmpty(sValue))
                {
                    return sValue;
                }

                // Collapses a quote followed by a semicolon, with surrounding whitespace, into one
                // space. For example, "x' ; DROP" becomes "x DROP".
                if (Regex.Match(sValue, @"\s*('|"")\s*;\s*", RegexOptions.IgnoreCase).Success)
                {
                    sValue = Regex.Replace(sValue, @"\s*('|"")\s*;\s*", " ");
                }
            }
            catch (Exception)
            {
            }
            return sValue;
        }
    }
    /// <summary>
    /// for form task schedule
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class TaskSchedule
    {
        /// <summary>
        /// To get or set the Schedule Id Value
        /// </summary>
        [DataMemberAttribute]
        public Int32 TaskScheduleId { get; set; }

        /// <summary>
        /// To get or set the Schedule Name
        /// </summary>
        [DataMemberAttribute]
        public String TaskScheduleName { get; set; }

        /// <summary>
        /// To get of set the Recurrance Type
        /// </summary>
        [DataMemberAttribute]
        public RecurrenceType RecurrenceType { get; set; }

        /// <summary>
        /// To get or set the Frequency Type
        /// </summary>
        [DataMemberAttribute]
        public Int16 Frequency { get; set; }
        /// <summary>
        /// To get or set StartEvery
        /// </summary>
        [DataMemberAttribute]
        public Byte StartEvery { get; set; }
        /// <summary>
        /// To get or set the Mode.
        /// </summary>
        [DataMemberAttribute]
        public Boolean FrequencyMode { get; set; }
        /// <summary>
        /// To get or set Start Month
        /// </summary>
        [DataMemberAttribute]
        public Byte StartMonth { get; set; }
        /// <summary>
        /// To get or set Recurrance From Date
        /// </summary>
        [DataMemberAttribute]
        public Int64 RecurrenceFromDate { get; set; }
        /// <summary>
        /// To get or set Recurrance End Type
        /// </summary>
        [DataMemberAttribute]
        public Byte RecurrenceEndType { get; set; }
        /// <summary>
        /// To get or set Recurrance End Value
        /// </summary>
        [DataMemberAttribute]
        public Int64 RecurrenceEndValue { get; set; }
        /// <summary>
        /// To get or set the boolean value for Send Mail
        /// </summary>
        [DataMemberAttribute]
        public Boolean SendMail { get; set; }
        /// <summary>
        /// To get or set the Day is Specific or Relative
        /// </summary>
        [DataMemberAttribute]
        public Byte SelectionType { get; set; }
        /// <summary>
        /// To get or set Start Day
        /// </summary>
        [DataMemberAttribute]
        public Byte StartDay { get; set; }
        /// <summary>
        /// To get or set Start Time
        /// </summary>
        [DataMemberAttribute]
        public Time StartTime { get; set; }
        /// <summary>
        /// To get or set End Time
        /// </summary>
        [DataMemberAttribute]
        public Time EndTime { get; set; }


        /// <summary>
        /// Default Constructor
        /// </summary>
        public TaskSchedule()
        {
        }

        /// <summary>
        /// Overloaded Construtor
        /// </summary>
        /// <param name="obj"> Task Schedule Object</param>
        public TaskSchedule(TaskSchedule obj)
        {
            // Copy constructor: obj must not be null. StartTime and EndTime are built as new Time
            // objects from the source's values, so this copy does not hold the same Time
            // references. The remaining fields are value types or a shared string reference.
            EndTime = new Time(obj.EndTime);
            Frequency = obj.Frequency;
            FrequencyMode = obj.FrequencyMode;
            RecurrenceEndType = obj.RecurrenceEndType;
            RecurrenceEndValue = obj.RecurrenceEndValue;
            RecurrenceFromDate = obj.RecurrenceFromDate;
            RecurrenceType = obj.RecurrenceType;
            SelectionType = obj.SelectionType;
            SendMail = obj.SendMail;
            StartDay = obj.StartDay;
            StartEvery = obj.StartEvery;
            StartMonth = obj.StartMonth;
            StartTime = new Time(obj.StartTime);
            TaskScheduleId = obj.TaskScheduleId;
            TaskScheduleName = obj.TaskScheduleName;
        }
    }

    /// <summary>
    /// Sends mail and SMS. A single send runs SendEmailInternal from start to finish.
    /// GetAttachmentIntoBody accumulates HTML in fields that SendEmailInternal resets at the start
    /// of each send.
    /// </summary>
    public class Utilities
    {
        /// <summary>
        /// HTML accumulated across the GetAttachmentIntoBody calls of one send; cleared at the
        /// start of SendEmailInternal.
        /// </summary>
        private string m_htmlBody = string.Empty;
        /// <summary>
        /// Static status written only by SmtpServer_SendCompleted. SendEmailInternal never clears
        /// it, so it keeps the outcome of the latest finished asynchronous send for all instances.
        /// </summary>
        private static string m_strMessegeSent = "";
        /// <summary>
        /// Static flag: true means the next inline image starts the HTML body from the message
        /// text.
        /// </summary>
        private static bool m_bOneTimeBody = true;
        /// <summary>
        /// Static; SendEmailInternal replaces it on every call, and the completion handler disposes
        /// the client it receives.
        /// </summary>
        private static SmtpClient objSmtpClient = null;
        /// <summary>
        /// Extra HTML appended after each inline image when the message body contains no
        /// "&lt;table&gt;".
        /// </summary>
        private string m_sExternalHtml = string.Empty;
        /// <summary>
        /// Uses the caller's settings instead of the application-wide ones.
        /// </summary>
        public SentMessege SendEmail(FMailMesseges objFMailMesseges, SMTPSettings objMailSettings)
        {
            return SendEmailInternal(objFMailMesseges, objMailSettings);
        }

        /// <summary>
        /// Write-only. It must be set before SendEmail for GetAttachmentIntoBody to append it.
        /// </summary>
        public string ExternalHtml
        {
            set { m_sExternalHtml = value; }
        }

        /// <summary>
        /// True once any asynchronous send has completed since start-up, including cancelled or
        /// failed ones, because the handler always leaves a non-empty status.
        /// </summary>
        public bool IsMailSend
        {
            get
            {
                return (!string.IsNullOrEmpty(m_strMessegeSent));
            }
        }

        /// <summary>
        /// Needs a running WPF Application. If "MailSettings" is missing or not an SMTPSettings,
        /// the settings are null, and the first use of them throws inside the try, so the send
        /// returns a "Failed" result.
        /// </summary>
        public SentMessege SendEmail(FMailMesseges objFMailMesseges)
        {
            SMTPSettings objMailSettings = System.Windows.Application.Current.Properties["MailSettings"] as SMTPSettings;
            return SendEmailInternal(objFMailMesseges, objMailSettings);
        }
        /// <summary>
        /// Copies recipients and attachments into a MailMessage, then branches on SettingsType. The
        /// SMTP branches send that message, while the Outlook and Exchange branches copy its
        /// recipient lists into their own items. Any exception is logged and returned as a "Failed"
        /// SentMessege instead of being thrown.
        /// </summary>
        private SentMessege SendEmailInternal(FMailMesseges objFMailMesseges, SMTPSettings objMailSettings)
        {
            SentMessege objMessege = new SentMessege();
            MailMessage msg = new MailMessage();
            int iCounter = 0;
            string sEmailIds = string.Empty;
            string sCC = string.Empty;
            // Resets the inline-body state so images from a previous send do not leak into this
            // one's HTML.
            m_bOneTimeBody = true;
            m_htmlBody = string.Empty;
            try
            {
                // A fresh client for every call, with a timeout of 300000 ms (five minutes). The
                // completion handler only fires for SendAsync.
                objSmtpClient = new SmtpClient();
                objSmtpClient.Timeout = 300000;
                objSmtpClient.SendCompleted += new SendCompletedEventHandler(SmtpServer_SendCompleted);

                // Entries are trimmed and blank ones skipped. sEmailIds keeps the untrimmed text
                // for logging, joined by ';'. For example, {" a@x ", "", "b@y"} adds "a@x" and
                // "b@y" and logs " a@x ;b@y". A null entry throws on Trim and ends in the catch.
                if (objFMailMesseges.TO != null && objFMailMesseges.TO.Length > 0)
                {
                    for (iCounter = 0; iCounter < objFMailMesseges.TO.Length; iCounter++)
                    {
                        if (objFMailMesseges.TO[iCounter].Trim().Length > 0)
                        {
                            msg.To.Add(objFMailMesseges.TO[iCounter].Trim());
                            if (!string.IsNullOrEmpty(sEmailIds))
                            {
                                sEmailIds += ";";
                            }
                            sEmailIds += objFMailMesseges.TO[iCounter];
                        }
                    }
                }

                // Same handling as TO, logged separately through sCC.
                if (objFMailMesseges.CC != null && objFMailMesseges.CC.Length > 0)
                {
                    for (iCounter = 0; iCounter < objFMailMesseges.CC.Length; iCounter++)
                    {
                        if (objFMailMesseges.CC[iCounter].Trim().Length > 0)
                        {
                            msg.CC.Add(objFMailMesseges.CC[iCounter].Trim());
                            if (!string.IsNullOrEmpty(sCC))
                            {
                                sCC += ";";
                            }
                            sCC += objFMailMesseges.CC[iCounter];
                        }
                    }
                }

                // BCC addresses are added but never logged.
                if (objFMailMesseges.BCC != null && objFMailMesseges.BCC.Length > 0)
                {
                    for (iCounter = 0; iCounter < objFMailMesseges.BCC.Length; iCounter++)
                    {
                        if (objFMailMesseges.BCC[iCounter].Trim().Length > 0)
                        {
                            msg.Bcc.Add(objFMailMesseges.BCC[iCounter].Trim());
                        }
                    }
                }

                // Non-empty text without "<html>" (any case) is treated as plain text. Its CRLFs
                // become "<br/>" and it is marked HTML, so "Hi\r\nBye" becomes "Hi<br/>Bye". This
                // changes the caller's object.
                if (!(string.IsNullOrEmpty(objFMailMesseges.Messege) || objFMailMesseges.Messege.ToLower().Contains("<html>")))
                {
                    objFMailMesseges.Messege = objFMailMesseges.Messege.Replace("\r\n", "<br/>");
                    objFMailMesseges.IsBodyHtml = true;
                }
                if (objFMailMesseges.MailAttachments != null && objFMailMesseges.MailAttachments.Length > 0)
                {
                    for (iCounter = 0; iCounter < objFMailMesseges.MailAttachments.Length; iCounter++)
                    {
                        // Content longer than 10 bytes is sent from memory. Otherwise the content
                        // is ignored and AttachmentName is used as a file path.
                        if (objFMailMesseges.MailAttachments[iCounter].Attachment != null && objFMailMesseges.MailAttachments[iCounter].Attachment.Length > 10)
                        {
                            ContentType objContentType = default(ContentType);
                            objContentType = new ContentType();
                            // An exact name of "User signature" is always embedded as a JPEG
                            // inline image, whatever SendAsBody says.
                            if (objFMailMesseges.MailAttachments[iCounter].AttachmentName == "User signature")
                            {
                                objContentType.MediaType = MediaTypeNames.Image.Jpeg;
                                msg.AlternateViews.Add(GetAttachmentIntoBody(objFMailMesseges.Messege, objFMailMesseges.MailAttachments[iCounter].AttachmentName,
                               objFMailMesseges.MailAttachments[iCounter].Attachment));
                                msg.BodyEncoding = System.Text.Encoding.UTF8;
                                msg.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;
                            }
                            else
                            {
                                // The case-sensitive text after the last '.' picks the media type.
                                // A name without a dot uses the whole name, and unlisted
                                // extensions such as "PDF" keep the ContentType default.
                                string[] extension = objFMailMesseges.MailAttachments[iCounter].AttachmentName.Split(new char[] { '.' });
                                if (extension.Length > 0)
                                {
                                    switch (extension[extension.Length - 1])
                                    {
                                        case "txt":
                                            objContentType.MediaType = MediaTypeNames.Text.Plain;
                                            break;
                                        case "pdf":
                                            objContentType.MediaType = "application/pdf";
                                            break;
                                        case "zip":
                                            objContentType.MediaType = "application/zip";
                                            break;
                                        case "gif":
                                            objContentType.MediaType = MediaTypeNames.Image.Gif;
                                            break;
                                        case "jpeg":
                                        // "jpeg" and "png" both get the JPEG media type, so png
                                        // files also qualify for the inline path below.
                                        case "png":
                                            objContentType.MediaType = MediaTypeNames.Image.Jpeg;
                                            break;
                                        case "tiff":
                                            objContentType.MediaType = MediaTypeNames.Image.Tiff;
                                            break;
                                    }
                                    // Sets the name shown to recipients for the attached file.
                                    objContentType.Name = objFMailMesseges.MailAttachments[iCounter].AttachmentName;
                                }
                                if (objMailSettings.SendAsBody && !objFMailMesseges.MailAttachments[iCounter].IsSendAsAttachment)
                                {
                                    // Only gif, jpeg/png and tiff types are inlined. The continue
                                    // skips the regular attachment, so such a file appears only
                                    // inside the HTML view.
                                    if (objContentType.MediaType == MediaTypeNames.Image.Tiff || objContentType.MediaType == MediaTypeNames.Image.Jpeg || objContentType.MediaType == MediaTypeNames.Image.Gif)
                                    {
                                        msg.AlternateViews.Add(GetAttachmentIntoBody(objFMailMesseges.Messege, objFMailMesseges.MailAttachments[iCounter].AttachmentName,
                                        objFMailMesseges.MailAttachments[iCounter].Attachment));
                                        msg.BodyEncoding = System.Text.Encoding.UTF8;
                                        msg.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;
                                        continue;
                                    }
                                }
                                // Any type that was not inlined is attached from its bytes under
                                // the content type chosen above.
                                msg.Attachments.Add(new System.Net.Mail.Attachment(new MemoryStream(objFMailMesseges.MailAttachments[iCounter].Attachment), objContentType));
                            }
                        }
                        else
                        {
                            // File-path entries are inlined without a media-type check when
                            // SendAsBody applies. Otherwise the file is attached by path, and a
                            // missing file throws into the catch.
                            if (objMailSettings.SendAsBody && !objFMailMesseges.MailAttachments[iCounter].IsSendAsAttachment)
                            {
                                msg.AlternateViews.Add(GetAttachmentIntoBody(objFMailMesseges.Messege,
                                    objFMailMesseges.MailAttachments[iCounter].AttachmentName, null));
                            }
                            else
                            {
                                msg.Attachments.Add(new System.Net.Mail.Attachment(objFMailMesseges.MailAttachments[iCounter].AttachmentName));
                            }
                        }
                    }
                }
                // Type 0: SMTP host, ports and credentials all come from the settings.
                if (objMailSettings.SettingsType == 0)
                {
                    objSmtpClient.Host = objMailSettings.SMTPAdress;
                    if (!string.IsNullOrEmpty(objFMailMesseges.CompanyInfo))
                    {
                        // CompanyInfo, when present, becomes the sender's display name.
                        msg.From = new MailAddress(objFMailMesseges.FromEmail, objFMailMesseges.CompanyInfo);
                    }
                    else
                    {
                        msg.From = new MailAddress(objFMailMesseges.FromEmail);
                    }
                    //All Email Needs Authentication
                    objSmtpClient.UseDefaultCredentials = false;
                    objSmtpClient.Credentials = new NetworkCredential(objMailSettings.FromUserName, objMailSettings.FromPassword);
                    // With SSL, SSLPort is used if it is positive. Without SSL, Port is tried,
                    // then SSLPort. For example, SSL off with Port 0 and SSLPort 465 connects on
                    // 465.
                    if (objMailSettings.EnableSecureConnection)
                    {
                        objSmtpClient.EnableSsl = true;
                        if (objMailSettings.SSLPort > 0)
                        {
                            objSmtpClient.Port = objMailSettings.SSLPort;
                        }
                    }
                    else
                    {
                        if (objMailSettings.Port > 0)
                        {
                            objSmtpClient.Port = objMailSettings.Port;
                        }
                        else if (objMailSettings.SSLPort > 0)
                        {
                            objSmtpClient.Port = objMailSettings.SSLPort;
                        }
                    }
                    // Subject and body are set after the attachment loop, which may already have
                    // added HTML alternate views.
                    msg.Subject = objFMailMesseges.Subject;
                    msg.Body = objFMailMesseges.Messege;
                    msg.IsBodyHtml = objFMailMesseges.IsBodyHtml;
                    // A blocking Send reports failures through the catch. SendAsync returns at
                    // once, and its errors reach only the static status through
                    // SmtpServer_SendCompleted.
                    if (objFMailMesseges.IsNonAsync)
                    {
                        objSmtpClient.Send(msg);
                    }
                    else
                    {
                        objSmtpClient.SendAsync(msg, string.Empty);
                    }
                }

                //Outlook Mail Setup
                else if (objMailSettings.SettingsType == 1)
                {
                    // Type 1: opens an Outlook mail item and shows it modally instead of sending
                    // it.
                    Microsoft.Office.Interop.Outlook.Application objOutlookClient = new Microsoft.Office.Interop.Outlook.Application();
                    Microsoft.Office.Interop.Outlook.MailItem objMail = (Microsoft.Office.Interop.Outlook.MailItem)objOutlookClient.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                    // Every To, CC and BCC address is added through the same Recipients.Add call,
                    // using the addresses already parsed into msg.
                    for (iCounter = 0; iCounter < msg.To.Count; iCounter++)
                    {
                        objMail.Recipients.Add(msg.To[iCounter].Address);
                    }
                    for (iCounter = 0; iCounter < msg.CC.Count; iCounter++)
                    {
                        objMail.Recipients.Add(msg.CC[iCounter].Address);
                    }
                    for (iCounter = 0; iCounter < msg.Bcc.Count; iCounter++)
                    {
                        objMail.Recipients.Add(msg.Bcc[iCounter].Address);
                    }
                    if (objFMailMesseges.MailAttachments != null && objFMailMesseges.MailAttachments.Length > 0)
                    {
                        for (iCounter = 0; iCounter < objFMailMesseges.MailAttachments.Length; iCounter++)
                        {
                            // Every entry is added by AttachmentName as a file source; in-memory
                            // bytes are not used on this path.
                            objMail.Attachments.Add(objFMailMesseges.MailAttachments[iCounter].AttachmentName, Type.Missing, Type.Missing, Type.Missing);
                        }
                    }
                    objMail.Subject = objFMailMesseges.Subject;
                    objMail.Body = objFMailMesseges.Messege;
                    objMail.Display(true);
                }
                else if (objMailSettings.SettingsType == 2)
                {
                    // Type 2: a fixed host on port 587 with SSL. SMTPAdress, Port and CompanyInfo
                    // are not used.
                    objSmtpClient.Host = "smtp.live.com";
                    msg.Subject = objFMailMesseges.Subject;
                    msg.Body = objFMailMesseges.Messege;
                    msg.IsBodyHtml = objFMailMesseges.IsBodyHtml;
                    objSmtpClient.Port = 587;
                    msg.From = new MailAddress(objFMailMesseges.FromEmail);
                    objSmtpClient.Credentials = new NetworkCredential(objMailSettings.FromUserName, objMailSettings.FromPassword);
                    objSmtpClient.EnableSsl = true;
                    if (objFMailMesseges.IsNonAsync)
                    {
                        objSmtpClient.Send(msg);
                    }
                    else
                    {
                        objSmtpClient.SendAsync(msg, string.Empty);
                    }
                }
                else if (objMailSettings.SettingsType == 3)
                {
                    // Type 3: Exchange Web Services. The user name is cut at the first '@' only
                    // when FullEmailId is false and the '@' is not the first character.
                    String userName = objMailSettings.FromUserName;
                    if (!objMailSettings.FullEmailId)
                    {
                        if (!string.IsNullOrEmpty(objMailSettings.FromUserName))
                        {
                            int i = objMailSettings.FromUserName.IndexOf("@");
                            if (i > 0)
                            {
                                userName = objMailSettings.FromUserName.Substring(0, i);
                            }
                        }
                    }
                    ExchangeService objService = new ExchangeService();
                    objService.Credentials = new WebCredentials(userName, objMailSettings.FromPassword);
                    objService.UseDefaultCredentials = false;
                    // SMTPAdress must be an absolute service URL; otherwise the Uri constructor
                    // throws and the send fails.
                    objService.Url = new Uri(objMailSettings.SMTPAdress);
                    EmailMessage objMail = new EmailMessage(objService);

                    for (iCounter = 0; iCounter < msg.To.Count; iCounter++)
                    {
                        objMail.ToRecipients.Add(msg.To[iCounter].Address);
                    }
                    for (iCounter = 0; iCounter < msg.CC.Count; iCounter++)
                    {
                        objMail.CcRecipients.Add(msg.CC[iCounter].Address);
                    }
                    for (iCounter = 0; iCounter < msg.Bcc.Count; iCounter++)
                    {
                        objMail.BccRecipients.Add(msg.Bcc[iCounter].Address);
                    }


                    objMail.Subject = objFMailMesseges.Subject;
                    // Only the message text is sent. Inline views built earlier are not carried
                    // over.
                    objMail.Body = new MessageBody(objFMailMesseges.Messege);
                    if (objFMailMesseges.MailAttachments != null && objFMailMesseges.MailAttachments.Length > 0)
                    {
                        for (iCounter = 0; iCounter < objFMailMesseges.MailAttachments.Length; iCounter++)
                        {
                            // Attachments with a non-empty name are added as file paths. Their
                            // byte content is not used.
                            if (!string.IsNullOrEmpty(objFMailMesseges.MailAttachments[iCounter].AttachmentName))
                            {
                                objMail.Attachments.AddFileAttachment(objFMailMesseges.MailAttachments[iCounter].AttachmentName);
                            }
                        }
                    }
                    objMail.Send();
                }
            }
            catch (Exception ex)
            {
                // The empty entry separates this send's lines in the log from earlier ones.
                FConvert.LogFile("SendEmail.log", string.Empty);
                if (!string.IsNullOrEmpty(objFMailMesseges.CompanyInfo))
                {
                    FConvert.LogFile("SendEmail.log", string.Format("Company : {0}", objFMailMesseges.CompanyInfo));
                }
                FConvert.LogFile("SendEmail.log", String.Format("{0}, Subject : {1}", DateTime.Now, msg.Subject));
                objMessege.Value = "Failed";
                if (ex.InnerException != null && !string.IsNullOrEmpty(ex.InnerException.Message))
                {
                    // ErrorMessege starts null, and C# concatenation treats that as empty, so the
                    // result reads "inner, outer" or just the outer message.
                    objMessege.ErrorMessege = objMessege.ErrorMessege + ex.InnerException.Message + ", ";
                }
                objMessege.ErrorMessege = objMessege.ErrorMessege + ex.Message;
                objMessege.Sent = false;
                FConvert.LogFile("SendEmail.log", String.Format("Failed To Email Ids : {0}", sEmailIds));
                if (!string.IsNullOrEmpty(sCC))
                {
                    FConvert.LogFile("SendEmail.log", String.Format("Failed CC Email Ids : {0}", sCC));
                }
                // Also logs the static asynchronous status, which may belong to an earlier send.
                FConvert.LogFile("SendEmail.log", String.Format("Failed Reson : {0}, {1}", objMessege.ErrorMessege, m_strMessegeSent));
                return objMessege;
            }
            // Reached whenever no exception occurred, including for a SettingsType outside 0 to 3,
            // where no branch ran and nothing was sent.
            FConvert.LogFile("SendEmail.log", string.Empty);
            if (!string.IsNullOrEmpty(objFMailMesseges.CompanyInfo))
            {
                FConvert.LogFile("SendEmail.log", string.Format("Company : {0}", objFMailMesseges.CompanyInfo));
            }
            FConvert.LogFile("SendEmail.log", String.Format("{0}, Subject : {1}", DateTime.Now, msg.Subject));
            objMessege.Value = "Success";
            // True for blocking sends. For asynchronous ones it only tells whether any
            // asynchronous send has finished so far, possibly an earlier one, because SendAsync
            // has just started.
            objMessege.Sent = objFMailMesseges.IsNonAsync || !string.IsNullOrEmpty(m_strMessegeSent);
            objMessege.ErrorMessege = string.Empty;
            FConvert.LogFile("SendEmail.log", String.Format("Email sent to : {0}", sEmailIds));
            if (!string.IsNullOrEmpty(sCC))
            {
                FConvert.LogFile("SendEmail.log", String.Format("Email sent to CC : {0}", sCC));
            }
            return objMessege;
        }

        /// <summary>
        /// Called once per inline image within a send. The first call starts the HTML with the
        /// message and "&lt;br&gt;". Each call then appends an img tag for a new GUID content id,
        /// followed by the message's table section or the external HTML. Each returned view holds
        /// all the HTML built so far but only this call's image, so a second image's view shows two
        /// img tags and the table twice.
        /// </summary>
        private AlternateView GetAttachmentIntoBody(string sMessageAsBody, string sfilePath, byte[] arrImageSource = null)
        {
            LinkedResource objMailImage = null;
            if (arrImageSource == null)
            {
                // With no bytes, the image is loaded from sfilePath as a file.
                objMailImage = new LinkedResource(sfilePath);
            }
            else
            {
                // Byte content is always labelled JPEG, whatever its actual format.
                objMailImage = new LinkedResource(new MemoryStream(arrImageSource), MediaTypeNames.Image.Jpeg);
            }
            objMailImage.ContentId = Guid.NewGuid().ToString();
            if (m_bOneTimeBody)
            {
                m_htmlBody = sMessageAsBody + "<br>";
                m_bOneTimeBody = false;
            }
            m_htmlBody = m_htmlBody + @"<img src='cid:" + objMailImage.ContentId + @"'/>";
            if (!string.IsNullOrEmpty(sMessageAsBody) && sMessageAsBody.Contains("<table>"))
            {
                int iIndex = sMessageAsBody.IndexOf("<table>");
                int iLastIndex = sMessageAsBody.IndexOf("</table>");
                m_htmlBody += "<br>";
                // Copies from the first "<table>" up to, but not including, the first "</table>".
                // For example, "x<table><tr/></table>" gives "<table><tr/>". Without a closing tag
                // the index is -1, so nothing is copied.
                if ((iLastIndex < sMessageAsBody.Length) && (iIndex < iLastIndex))
                {
                    m_htmlBody += sMessageAsBody.Substring(iIndex, iLastIndex - iIndex);
                }

            }
            else if (!string.IsNullOrEmpty(m_sExternalHtml))
            {
                // Reached only when the message is empty or has no "<table>".
                m_htmlBody += m_sExternalHtml;
            }
            // The null charset lets the framework pick its default for the HTML view.
            AlternateView objAlternateView = AlternateView.CreateAlternateViewFromString(m_htmlBody, null, MediaTypeNames.Text.Html);

            objAlternateView.LinkedResources.Add(objMailImage);
            return objAlternateView;
        }

        /// <summary>
        /// Runs only after SendAsync. It disposes the client that finished, then records the
        /// outcome in the static status read by IsMailSend and SendEmailInternal.
        /// </summary>
        private static void SmtpServer_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            SmtpClient objSentClient = sender as SmtpClient;
            if (objSentClient != null)
            {
                objSentClient.Dispose();
            }
            m_strMessegeSent = "";
            // Both SendAsync calls pass string.Empty as the state, so messages read like "[] Send
            // canceled.".
            String token = (string)e.UserState;
            if (e.Cancelled)
            {
                m_strMessegeSent = string.Format("[{0}] Send canceled.", token);
                FConvert.LogFile("SendEmail.log", String.Format("Failed Reson : {0}", m_strMessegeSent));
            }
            if (e.Error != null)
            {
                // The full exception text, including the stack trace, is stored and logged.
                m_strMessegeSent = string.Format("[{0}] {1}", token, e.Error.ToString());
                FConvert.LogFile("SendEmail.log", String.Format("Failed Reson : {0}", m_strMessegeSent));
            }
            else
            {
                m_strMessegeSent = "Message sent.";
            }
        }

        /// <summary>
        /// The URL template's "$telephone" and "$message" placeholders are filled once per
        /// comma-separated number, and each request's response is logged. Returns true only if
        /// every request completed. Missing input or any exception returns false, and numbers after
        /// a failing one are not tried.
        /// </summary>
        public bool SendSMS(string sURL, string sMobileNo, string sMessage)
        {
            int idx = 0;
            String praramString = string.Empty;
            String responseString = string.Empty;
            string[] arrMobileNo = null;
            WebResponse http_web_response = null;
            try
            {
                if (!string.IsNullOrEmpty(sURL) && !string.IsNullOrEmpty(sMobileNo) && !string.IsNullOrEmpty(sMessage))
                {
                    arrMobileNo = new string[] { sMobileNo };
                    if (sMobileNo.Contains(','))
                    {
                        // Numbers are not trimmed, so "111, 222" inserts " 222" with its leading
                        // space.
                        arrMobileNo = sMobileNo.Split(',');
                    }
                    if (sMessage.Contains("<br/>"))
                    {
                        // Strips HTML line breaks, so "A<br/>B" is sent as "AB".
                        sMessage = sMessage.Replace("<br/>", "");
                    }
                    for (idx = 0; idx < arrMobileNo.Length; idx++)
                    {
                        // Only the message is URI-escaped ("Hi there" becomes "Hi%20there"). The
                        // phone number is inserted as given.
                        string URL = sURL.Replace("$telephone", arrMobileNo[idx]).Replace("$message", Uri.EscapeDataString(sMessage));
                        FConvert.LogFile("SMS.log", string.Format("{0} - Phone: {1} Message {2}", DateTime.Now, arrMobileNo[idx], sMessage));
                        if (URL.ToLower().Contains("https"))
                        {
                            // Any URL containing "https" anywhere, in any case, switches the
                            // process-wide SecurityProtocol to TLS 1.2, and that setting persists
                            // for later requests in the process.
                            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                        }
                        // A plain GET request. A non-success HTTP status throws a WebException,
                        // which ends the loop in the catch.
                        http_web_response = ((HttpWebRequest)WebRequest.Create(URL)).GetResponse();
                        responseString = string.Empty;
                        using (Stream stream = http_web_response.GetResponseStream())
                        using (StreamReader streamReader = new StreamReader(stream))
                        {
                            responseString = streamReader.ReadToEnd();
                            FConvert.LogFile("SMS.log", string.Format("{0} - Phone: {1} Response {2}", DateTime.Now, arrMobileNo[idx], responseString));
                        }
                        http_web_response.Close();
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                // Logs the number whose request failed, since idx still points at it.
                FConvert.LogFile("SMS.log", string.Format("{0} - Phone: {1} Exception {2}", DateTime.Now, arrMobileNo[idx], ex.Message));
            }
            return false;
        }
    }

    /// <summary>
    /// Message
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class SentMessege
    {
        /// <summary>
        /// To get or set Value
        /// </summary>
        [DataMemberAttribute]
        public string Value { get; set; }

        /// <summary>
        /// To get or set ErrorMessege
        /// </summary>
        [DataMemberAttribute]
        public string ErrorMessege { get; set; }

        /// <summary>
        /// To get or set Sent
        /// </summary>
        [DataMemberAttribute]
        public bool Sent { get; set; }
    }
    /// <summary>
    /// Mail request consumed by SendEmailInternal. Messege may be rewritten there, with CRLFs
    /// turned into "&lt;br/&gt;" and IsBodyHtml set to true.
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class FMailMesseges
    {
        /// <summary>
        /// Each entry is sent from its bytes when they are longer than 10 bytes; otherwise
        /// AttachmentName is treated as a file path.
        /// </summary>
        [DataMemberAttribute]
        public FMailAttachments[] MailAttachments { get; set; }
        [DataMemberAttribute]
        public string FromEmail { get; set; }
        [DataMemberAttribute]
        public string[] TO { get; set; }
        [DataMemberAttribute]
        public string[] CC { get; set; }
        [DataMemberAttribute]
        public string[] BCC { get; set; }
        [DataMemberAttribute]
        public string Subject { get; set; }
        [DataMemberAttribute]
        public string Messege { get; set; }
        [DataMemberAttribute]
        public bool IsBodyHtml { get; set; }
        /// <summary>
        /// True makes the SMTP paths block on Send, so failures come back in the result instead of
        /// only in the asynchronous status.
        /// </summary>
        [DataMemberAttribute]
        public bool IsNonAsync { get; set; }
        /// <summary>
        /// Sender display name for SettingsType 0, and included in every log entry.
        /// </summary>
        [DataMemberAttribute]
        public string CompanyInfo { get; set; }
    }
    /// <summary>
    /// One attachment: its bytes, and a name that serves as the display name, the media-type source
    /// and, on some paths, the file path.
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class FMailAttachments
    {
        [DataMemberAttribute]
        public byte[] Attachment { get; set; }
        [DataMemberAttribute]
        public string AttachmentName { get; set; }
        /// <summary>
        /// When true, the attachment is attached normally even if SendAsBody would embed it.
        /// </summary>
        [DataMemberAttribute]
        public bool IsSendAsAttachment { get; set; }
    }
}

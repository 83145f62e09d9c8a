/*
 * Gathers the application's side channels: static logging through two log4net loggers chosen by
 * name, text files appended in the temp folder, login rows recorded in the database, and outgoing
 * email, SMS and notification messages. Login recording shares state through Helper.LoginLoggerId:
 * an insert stores the new row's identity, and while that value is positive later saves update the
 * out time instead. Email and notification sends pick an IMessageSender through Factory, store it
 * on the instance and queue it on the thread pool, while SMS goes out inline over HTTP. Calendar
 * invites are written to an .ics file first and then mailed by path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using log4net;
using System.Web;
using Focus.Common.DataStructs;
using ObdeLix.Infrastructure;
using ObdeLix.DS.Messages;
using ObdeLix.DS.Repository;


namespace ObdeLix.DS.Common
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Both loggers are created on first use and cached in static properties; the name passed to
    /// LogManager selects which configured log4net logger, and so which appenders, receive the
    /// output.
    /// </summary>
    public static class Logger
    {
        private static ILog Log { get; set; }

        private static ILog MailLog { get; set; }

        private static ILog GetLogger()
        {
            if (Log == null)
                Log = LogManager.GetLogger("RollingLogFile");
            return Log;
        }

        public static ILog GetMailLogger()
        {
            if (MailLog == null)
                MailLog = LogManager.GetLogger("RollingMailLogFile");
            return MailLog;
        }

        public static void Error(object msg,
                            [CallerMemberName] string memberName = "",
                            [CallerFilePath] string sourceFilePath = "",
                            [CallerLineNumber] int sourceLineNumber = 0)
        {
            if (Log == null)
                Log = LogManager.GetLogger("RollingLogFile");
            Log.Error(msg + @"@" + sourceFilePath + @"(" + memberName + @")#" + sourceLineNumber);
        }

        public static void Error(object msg, Exception ex)
        {
            if (Log == null)
                Log = LogManager.GetLogger("RollingLogFile");
            Log.Error(msg, ex);
        }

        /// <summary>
        /// Uses the exception's Message as the log text, so ex must not be null. A lone Exception
        /// argument binds here rather than to the caller-info overload because its parameter type
        /// matches exactly.
        /// </summary>
        public static void Error(Exception ex)
        {
            if (Log == null)
                Log = LogManager.GetLogger("RollingLogFile");
            Log.Error(ex.Message, ex);
        }

        public static void Info(object msg)
        {
            if (Log == null)
                Log = LogManager.GetLogger("RollingLogFile");
            Log.Info(msg);
        }

        public static void Warn(object msg)
        {
            if (Log == null)
                Log = LogManager.GetLogger("RollingLogFile");
            Log.Warn(msg);
        }
    }

    /// <summary>
    /// Each overload appends to the temp folder path plus the name plus ".txt"; the true flag opens
    /// in append mode, so calls with the same name add to one file, created if missing.
    /// </summary>
    public static class LogFile
    {
        /// <summary>
        /// Writes one HTML paragraph per pair, Name in red followed by Tag.ToString(), so every
        /// pair needs a non-null Tag.
        /// </summary>
        public static void CreateLogFile(List<IdNamePair> strError, string strFileName)
        {
            System.IO.StreamWriter objWriter = new System.IO.StreamWriter(System.IO.Path.GetTempPath() + strFileName + ".txt", true);
            foreach (IdNamePair str in strError)
            {
                objWriter.WriteLine("<p><font color=\"#FF0000\">" + str.Name + "</font color> " + str.Tag.ToString() + "</p>");
            }
            objWriter.Close();
        }

        public static void CreateLogFile(string strError, string strFileName)
        {
            System.IO.StreamWriter objWriter = new System.IO.StreamWriter(System.IO.Path.GetTempPath() + strFileName + ".txt", true);
            objWriter.WriteLine(strError);
            objWriter.Close();
        }
    }


    public static class LoginLogger
    {
        public static void Save(LoginLoggerDS loginLoggerDS)
        {
            string strQuery = string.Empty;
            string strErrMsg = string.Empty;
            ICommonMethodsRepository company = Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");

            // A positive Helper.LoginLoggerId means a login row was already inserted, so only the
            // out time is written, matched on loginLoggerDS.iLoginLogId rather than on the stored
            // id; otherwise a new row is inserted. Numeric values are formatted in unquoted.
            if (Helper.LoginLoggerId > 0)
                strQuery = String.Format(@"
                    IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'tPay_LogLoginDetails')
                    update tPay_LogLoginDetails set iOutDateTime={0} where iLoginLogId={1}",
                loginLoggerDS.iOutDateTime, loginLoggerDS.iLoginLogId);
            else
                strQuery = String.Format(@"

                IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'tPay_LogLoginDetails')

                insert into tPay_LogLoginDetails(sLoginName,iUserType,iInDateTime,sIPAddress,sMacAddress,iOutDateTime,iLoginId) 
                values('{0}',{1},{2},'{3}','{4}',{5},{6})
                select SCOPE_IDENTITY()", 
                EscapeSql(loginLoggerDS.sLoginName), loginLoggerDS.iUserType, loginLoggerDS.iInDateTime, EscapeSql(loginLoggerDS.sIPAddress), EscapeSql(loginLoggerDS.sMacAddress), loginLoggerDS.iOutDateTime,
                loginLoggerDS.iLoginId);

            // In T-SQL an IF without BEGIN...END covers only the next statement, so in the insert
            // batch SELECT SCOPE_IDENTITY() runs even when the table is absent and returns NULL.
            // The converted scalar becomes the new LoginLoggerId, which switches the next call to
            // the update branch; the update branch also overwrites it with its own batch's
            // converted result.
            Helper.LoginLoggerId = Helper.GetIntValue(company.GetExecuteScalar(strQuery, ref strErrMsg));
        }

        /// <summary>
        /// Doubles each single quote so text fits inside the quoted SQL literals, e.g. ab'c becomes
        /// ab''c; null stays null, and String.Format then inserts an empty string, giving ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }

    public class MessageSender
    {
        public IMessageSender messageSender
        {
            get;
            set;
        }

        public void SendEMail(IMessage message)
        {
            messageSender = Factory.GetObject<IMessageSender>("MailSender");
            string strErrMsg = string.Empty;
            // With no settings on the message, the first mail settings row is used; if there are
            // none, Settings stays null and the message is still queued.
            if (message.Settings == null)
            {
                List<MailSettingsDS> lstMailSettings = Factory.GetObject<IMailSettingsRepository>("MailSettingsRepository").FindAll(ref strErrMsg).ToList();
                if (lstMailSettings != null && lstMailSettings.Count > 0)
                {
                    message.Settings = lstMailSettings[0];
                }
            }
            SendMessage(message);
        }


        public void SendSMS(IMessage message)
        {
            messageSender = Factory.GetObject<IMessageSender>("SMSSender");

            EmailSettingsResponseMessage lstsettings = new EmailSettingsResponseMessage();
            IMailSettingsRepository mailrepo = Factory.GetObject<IMailSettingsRepository>("MailSettingsRepository");
            lstsettings.sMSSettingsDS = mailrepo.GetSmsSettings();


            // The stored SMS URL is a template: $Mobile is replaced with the phone number as given
            // and $Msg with the URL-escaped text, e.g. to=$Mobile&t=$Msg with 555 and "Hi there"
            // becomes to=555&t=Hi%20there.
            string strURL = lstsettings.sMSSettingsDS.sUrl;

            if (!String.IsNullOrEmpty(message.sPhoneNo))
            {

                strURL = strURL.Replace("$Mobile", message.sPhoneNo);
                strURL = strURL.Replace("$Msg", Uri.EscapeDataString(message.Message));

                // A blocking GET whose response body is ignored; success and failure are both
                // logged at Error level on the mail logger, and no exception reaches the caller.
                try
                {
                    System.Net.WebClient client = new System.Net.WebClient();
                    client.DownloadData(strURL);
                    Logger.GetMailLogger().Error(string.Format("Successfully SMS sent to {0} ", message.sPhoneNo));
                }
                catch (Exception ex)
                {
                    Logger.GetMailLogger().Error(String.Format("Error while sending SMS", message.sPhoneNo,ex.Message));
                }
            }
            else
            {
                Logger.GetMailLogger().Error(String.Format("Contact number is empty", message.Message));
            }
        }



        public void SendNotificationMessage(IMessage message)
        {
            messageSender = Factory.GetObject<IMessageSender>("NotificationMessageSender");
            SendMessage(message);
        }

        /// <summary>
        /// Queues OnMessage with the message as its state and returns at once, so the caller sees
        /// no result or exception from the actual send; messageSender must already be set, which
        /// each public method does first.
        /// </summary>
        private void SendMessage(IMessage message)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(messageSender.OnMessage, message);
        }

        /// <summary>
        /// Writes one VEVENT per list entry to strTempFilePath, replacing any existing file; an
        /// empty list still yields header and END line. Exceptions are rethrown unchanged, so
        /// whenever it returns, the result is 1.
        /// </summary>
        public int GetCreateCalender(List<VCalenderDS> LstCaldenderDS, string strTempFilePath)
        {
            try
            {

                StringBuilder sbDl = new StringBuilder();
                string sEvents = "BEGIN:VCALENDAR\n";
                sEvents += "VERSION:2.0\n";
                sEvents += "PRODID:-//Contoso//Contoso Calendar//EN\n";
                sEvents += "CALSCALE:GREGORIAN\n";
                sEvents += "METHOD:REQUEST\n";
                for (int i = 0; i < LstCaldenderDS.Count; i++)
                {
                    sbDl.Append("BEGIN:VEVENT\n");
                    sbDl.Append("SEQUENCE:");
                    sbDl.Append(LstCaldenderDS[i].SequenceCount);
                    sbDl.Append("\n");
                    sbDl.Append("DESCRIPTION:");
                    sbDl.Append(LstCaldenderDS[i].Description);
                    sbDl.Append("\n");
                    sbDl.Append("DTSTART:");
                    sbDl.Append(GetTimeStamp(LstCaldenderDS[i].StartDateTime));
                    sbDl.Append("\n");
                    sbDl.Append("DTEND:");
                    sbDl.Append(GetTimeStamp(LstCaldenderDS[i].EndDateTime));
                    sbDl.Append("\n");
                    sbDl.Append("LOCATION:");
                    sbDl.Append(LstCaldenderDS[i].Location);
                    sbDl.Append("\n");
                    sbDl.Append("SUMMARY:");
                    sbDl.Append(LstCaldenderDS[i].Summary);
                    sbDl.Append("\n");
                    sbDl.Append("UID:");
                    sbDl.Append(LstCaldenderDS[i].CalGUID);
                    sbDl.Append("\n");
                    // An alarm is added only for a positive reminder; a value of 15 gives
                    // TRIGGER:-PT15M, 15 minutes before DTSTART.
                    if (LstCaldenderDS[i].RemiderTimeMins > 0)
                    {
                        sbDl.Append("BEGIN:VALARM\n");
                        sbDl.Append("ACTION:DISPLAY\n");
                        sbDl.Append("DESCRIPTION:Reminder\n");
                        sbDl.Append("TRIGGER:-PT");
                        sbDl.Append(LstCaldenderDS[i].RemiderTimeMins);
                        sbDl.Append("M\n");
                        sbDl.Append("END:VALARM\n");
                    }
                    sbDl.Append("END:VEVENT\n");
                }
                sbDl.Append("END:VCALENDAR");
                sEvents += sbDl.ToString();
                System.IO.StreamWriter objCalWriter = new System.IO.StreamWriter(strTempFilePath);
                objCalWriter.WriteLine(sEvents.ToString());
                objCalWriter.Close();
            }
            catch (Exception)
            {
                throw;
            }
            return 1;
        }

        /// <summary>
        /// Treats the value as local time and returns it in UTC as yyyyMMddTHHmmssZ. Date and time
        /// are formatted to current-culture strings and parsed back under that same culture;
        /// despite its name dTimeOnly holds the date. Parse yields an unspecified Kind, which
        /// ToUniversalTime treats as local. E.g. 14:30:00 local at UTC+05:30 gives a time part of
        /// 090000Z.
        /// </summary>
        private string GetTimeStamp(DateTime dDateTime)
        {
            DateTime dtLocal = dDateTime;
            DateTime dTimeOnly = DateTime.Parse(dtLocal.ToString("d"));
            DateTime dLocal = DateTime.Parse(dtLocal.ToString("d") + " " + dtLocal.TimeOfDay.ToString());
            string sLclStr = String.Format(@"{0} {1}", dTimeOnly.ToShortDateString(), dLocal.ToLongTimeString());
           
            DateTime dUTC = DateTime.Parse(sLclStr);
            dUTC = dUTC.ToUniversalTime();
            string sUTC = dUTC.ToString("yyyyMMdd\\THHmmss\\Z");
            return String.Format("{0}", sUTC);
        }

        /// <summary>
        /// The tick count in the file name gives each call its own temp .ics file, which SendEMail
        /// then attaches by path with default mail settings and fixed subject and body.
        /// </summary>
        public int SendCalender(List<VCalenderDS> LstCaldenderDS, string sEmail)
        {
            string sTempPath = System.IO.Path.GetTempPath();
            sTempPath = sTempPath + "RecruitmentSchedule" + DateTime.Now.Ticks.ToString() + ".ics";
            int result = GetCreateCalender(LstCaldenderDS, sTempPath);
            if (result > 0)
            {
                SendEMail(new EMailMessage() { Message = "Interview Schedule Calender", Subject = "Interview Schedule Calender", To = sEmail, AttachFilePath = sTempPath });
            }
            return result;


        }
    }

    public class EMailMessage : IMessage
    {
        public int iRetryCnt;

        public string EmpName
        {
            get;
            set;
        }
        public string To
        {
            get;
            set;
        }

        public string Subject
        {
            get;
            set;
        }

        public string Message
        {
            get;
            set;
        }

        public string AttachmentTemplateData
        {
            get;
            set;
        }

        public byte[] Attachment
        {
            get;
            set;
        }

        public string BCC
        {
            get;
            set;
        }
        
        public int iModuleId
        {
            get;
            set;
        }

        public int iTransId
        {
            get;
            set;
        }

        public int iLayoutId
        {
            get;
            set;
        }

        public int iRecordId
        {
            get;
            set;
        }

        public int iMailTemplateId
        {
            get;
            set;
        }
        public string TaskId
        {
            get;
            set;
        }

        public string AttachFilePath
        {
            get;
            set;
        }
        public IMessageSettings Settings
        {
            get;
            set;
        }

        public string sPhoneNo
        {
            get;
            set;
        }

        public List<AttachmentDS> lstAttachmentDS
        {
            get;
            set;
        }

        /// <summary>
        /// Starts iRetryCnt at 0 and leaves Settings null, which is what makes SendEMail load the
        /// default mail settings.
        /// </summary>
        public EMailMessage()
        {
            iRetryCnt = 0;
            Settings = null;
        }
    }

    public class AttachmentDS
    {

        public byte[] Attachment
        {
            get;
            set;
        }

        public string FileName
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Plain number-and-text holder; unlike SMSMessage it does not implement IMessage, so
    /// MessageSender cannot take it.
    /// </summary>
    public class SMSMessageDS
    {
        public string MobileNo
        {
            get;
            set;
        }
        public string Message
        {
            get;
            set;
        }
    }

    public class SMSMessage : IMessage
    {
        public string Message
        {
            get;
            set;
        }

        public IMessageSettings Settings
        {
            get;
            set;
        }

        public string sPhoneNo
        {
            get;
            set;
        }
    }

    

}

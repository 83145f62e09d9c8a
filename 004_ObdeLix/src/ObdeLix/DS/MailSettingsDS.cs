/*
 * Holds mail server settings for incoming and outgoing mail. These cover server type and address,
 * ports, poll duration, secure-connection options, SMTP authentication choices, the account id and
 * password, audit stamps and an optional message-queue name. The class extends EntityBase and also
 * implements IMessageSettings, so it can be passed to code typed against that interface. The
 * constructor copies all twenty-four arguments one-to-one; only iVersion is left unset.
 */
using System;
using ObdeLix.Infrastructure;
using System.Xml.Serialization;
using Focus.Common.DataStructs;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using ObdeLix.DS.Common;
namespace ObdeLix.DS
{
    [Serializable()]
    public class MailSettingsDS : EntityBase,IMessageSettings
    {
        public MailSettingsDS()
        {
        }
        /// <summary>
        /// All arguments are positional, and several neighbours share a type. For example,
        /// iInServerPort and iCheckMailDuration, or iSMTPPort and iAuthType, are adjacent Int32s,
        /// so swapped arguments compile without warning.
        /// </summary>
        public MailSettingsDS(Int32 iMSettingId,Int32 iServerType,string sInServerAddress,Int32 iInServerPort,Int32 iCheckMailDuration,Int32 iInServerUseSecure,Int32 iInServerSSLPort,string sSMTPAddress,Int32 iSMTPPort,Int32 iAuthType,Boolean bRequirePWDAuth,Boolean bLoginwithEmail,Int32 iSMTPUseSecure,Int32 iSMTPSSLPort,Boolean bReqAuth,Int32 iAuthenticateAs,string sEmailId,string sPassword,Int64 iCreatedDate,Int64 iModifiedDate,Int32 iCreatedBy,Int32 iModifiedBy,bool bUseMessageQueue,string sMessageQueueName)
        {
            this.iMSettingId = iMSettingId;
	        this.iServerType = iServerType;
	        this.sInServerAddress = sInServerAddress;
	        this.iInServerPort = iInServerPort;
	        this.iCheckMailDuration = iCheckMailDuration;
	        this.iInServerUseSecure = iInServerUseSecure;
	        this.iInServerSSLPort = iInServerSSLPort;
	        this.sSMTPAddress = sSMTPAddress;
	        this.iSMTPPort = iSMTPPort;
	        this.iAuthType = iAuthType;
	        this.bRequirePWDAuth = bRequirePWDAuth;
	        this.bLoginwithEmail = bLoginwithEmail;
	        this.iSMTPUseSecure = iSMTPUseSecure;
	        this.iSMTPSSLPort = iSMTPSSLPort;
	        this.bReqAuth = bReqAuth;
	        this.iAuthenticateAs = iAuthenticateAs;
	        this.sEmailId = sEmailId;
            this.sPassword = sPassword;
            this.iCreatedDate = iCreatedDate;
            this.iModifiedDate = iModifiedDate;
            this.iCreatedBy = iCreatedBy;
            this.iModifiedBy = iModifiedBy;
            this.bUseMessageQueue = bUseMessageQueue;
            this.sMessageQueueName = sMessageQueueName;
        }

       public Int32 iMSettingId { get; set; }
       public Int32 iServerType { get; set; }
       public string sInServerAddress { get; set; }
       public Int32 iInServerPort { get; set; }
       public Int32 iCheckMailDuration { get; set; }
       /// <summary>
       /// The secure-connection options are Int32 values rather than bool, each with a separate SSL
       /// port next to its plain port. What each number means is decided by the code that reads
       /// them.
       /// </summary>
       public Int32 iInServerUseSecure { get; set; }
       public Int32 iInServerSSLPort { get; set; }
       public string sSMTPAddress { get; set; }
       public Int32 iSMTPPort { get; set; }
       public Int32 iAuthType { get; set; }
       public bool bRequirePWDAuth { get; set; }
       public bool bLoginwithEmail { get; set; }
       public Int32 iSMTPUseSecure { get; set; }
       public Int32 iSMTPSSLPort { get; set; }
       public bool bReqAuth { get; set; }
       public Int32 iAuthenticateAs { get; set; }
       public string sEmailId { get; set; }
       public string sPassword { get; set; }
       /// <summary>
       /// Created and modified times are Int64 values, stored as passed without conversion.
       /// </summary>
       public Int64 iCreatedDate { get; set; }
       public Int64 iModifiedDate { get; set; }
       public Int32 iCreatedBy { get; set; }
       public Int32 iModifiedBy { get; set; }
       public Int32 iVersion { get; set; }
        /// <summary>
        /// This flag and sMessageQueueName are independent properties, and this class does not
        /// require a name when the flag is true.
        /// </summary>
        public bool bUseMessageQueue { get; set; }
        public string sMessageQueueName { get; set; }
    }
}

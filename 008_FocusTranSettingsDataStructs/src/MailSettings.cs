/*
 * Lists mail server setting keys as a data-contract enum; the first nine count 0 to 8 by position.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    /// <summary> 
    /// Enumerated type defining Transaction Settings for the mail server.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum MailSettings
    {
        [EnumMember]
        SMTPSettings,
        [EnumMember]
        OutgoingPortNo,
        [EnumMember]
        AutenticationType,
        [EnumMember]
        UserSecureConnection,
        [EnumMember]
        SecureConnection,
        [EnumMember]
        SSLSocketPort,
        [EnumMember]
        SecurePasswordAutentication,
        [EnumMember]
        FullEmailId,
        [EnumMember]
        MailServerRequiresAuthentication,
        /// <summary>
        /// SMTPAddress, EmailId and Password reuse 0, 1 and 2, so each equals SMTPSettings,
        /// OutgoingPortNo or AutenticationType as a value.
        /// </summary>
        [EnumMember]
        SMTPAddress = 0,
        [EnumMember]
        EmailId = 1,
        [EnumMember]
        Password = 2
    }
}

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
        /// <summary>
        /// The first nine members are numbered by position from 0: SMTPSettings 0 through
        /// MailServerRequiresAuthentication 8.
        /// </summary>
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
        /// These explicit values carry on after MailServerRequiresAuthentication: SMTPAddress 9,
        /// EmailId 10 and Password 11.
        /// </summary>
        [EnumMember]
        SMTPAddress = 9,
        [EnumMember]
        EmailId = 10,
        [EnumMember]
        Password = 11
    }
}

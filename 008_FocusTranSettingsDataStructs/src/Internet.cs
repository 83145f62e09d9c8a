/*
 * Names ten internet-related setting keys, numbered 0 to 9 in declaration order; DataContract
 * serialization writes them by name, so renaming one stops earlier data from reading back.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    [Serializable, DataContract]
    public enum Internet
    {
        [EnumMember]
        FTPServer,
        [EnumMember]
        FTPLogin,
        [EnumMember]
        FTPPassword,
        [EnumMember]
        MergeModifiedDataFromFTPServer,
        [EnumMember]
        MergeSchemeAndUserFromFTpServer,
        [EnumMember]
        RefreshInternetServer,
        [EnumMember]
        SMSURL,
        [EnumMember]
        UploadFolder,
        [EnumMember]
        FacebookGroup,
        [EnumMember]
        TwitterAccount
    }
}

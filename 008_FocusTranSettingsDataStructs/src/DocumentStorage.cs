/*
 * Values start at 1, so default(DocumentStorage), which is 0, matches no named member.
 */
using System;
using System.Runtime.Serialization;
namespace Focus.TranSettings.DataStructs
{
    [DataContract]
    [Serializable]
    public enum DocumentStorage
    {
        [EnumMember]
        DocumentStorageType = 1,
        [EnumMember]
        OneDriveClientID = 2
    }
}

/*
 * Kinds of user favorite, held in an int enum with fixed values 0 to 5. Each value is an
 * EnumMember, so all of them pass through data-contract serialization.
 */
using System;
using System.Runtime.Serialization;


namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract]
    public enum UserFavoriteType
    {
        [EnumMember] LayoutId = 0,
        [EnumMember] ViewId = 1,
        [EnumMember] BarcodeLayoutId = 2,
        [EnumMember] PrintDraftMode = 3,
        [EnumMember] SmsTemplate = 4,
        [EnumMember] LinkId = 5
    }
}

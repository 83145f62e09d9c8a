using System;
using System.Runtime.Serialization;


namespace Focus.Common.DataStructs
{
    /// <summary>
    /// Values are explicit; keep existing numbers unchanged when adding favourite kinds.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum UserFavoriteType
    {
        LayoutId = 0,
        ViewId = 1,
        BarcodeLayoutId = 2,
        PrintDraftMode = 3,
        SmsTemplate = 4,
        LinkId = 5
    }
}

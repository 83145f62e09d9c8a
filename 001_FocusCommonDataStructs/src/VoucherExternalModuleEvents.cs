namespace Focus.Common.DataStructs
{
    /// <summary>
    /// Voucher events when will be send as per bit wise flag
    /// generally this will be used when queuing and external event invocation in sync
    /// </summary>
    public enum VoucherExternalModuleEvents : byte
    {
        /// <summary>
        /// Byte-backed, 0 to 255. Zero is also the default, so an unset value reads as OnButton.
        /// </summary>
        OnButton = 0,
        BeforeLoad = 0x01,
        AfterLoad = 0x02,
        BeforeSave = 0x03,
        AfterSave = 0x04,
        BeforeDelete = 0x05,
        BeforeClose = 0x06,
        LimitExceeded = 0x07,
        /// <summary>
        /// Alt_F1 to Alt_F12 take 0x08 to 0x13 in order; the key number is value minus 7.
        /// </summary>
        Alt_F1 = 0x08, //extra events in event selection for external modules
        Alt_F2 = 0x09,
        Alt_F3 = 0x0A,
        Alt_F4 = 0x0B,
        Alt_F5 = 0x0C,
        Alt_F6 = 0x0D,
        Alt_F7 = 0x0E,
        Alt_F8 = 0x0F,
        Alt_F9 = 0x10,
        Alt_F10 = 0x11,
        Alt_F11 = 0x12,
        Alt_F12 = 0x13,
        /// <summary>
        /// 0x14 and 0x16 are unassigned; OnTabAdd and AfterDelete sit around them, so new events
        /// must avoid the used numbers.
        /// </summary>
        OnTabAdd = 0x15,
        AfterDelete = 0x17
    }
}

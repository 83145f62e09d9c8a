/*
 * An int-backed enum that names transaction status values. Each member has a Description attribute
 * holding its name with a lowercase b in front, so code that reads DescriptionAttribute by
 * reflection can map a status to that text.
 */
using System;
using System.ComponentModel;

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// The values run from 0 to 17 in steps of one with no gaps, so Void at 17 is the highest.
    /// </summary>
    public enum TransactionStatus : int
    {
        [Description("bPostCashEntry")]
        PostCashEntry = 0,

        [Description("bTDSCertPrepared")]
        TDSCertPrepared = 1,

        [Description("bTDSPaid")]
        TDSPaid = 2,

        [Description("bUpdateStocks")]
        UpdateStocks = 3,

        [Description("bUpdateFA")]
        UpdateFA = 4,

        [Description("bSuspended")]
        Suspended = 5,

        [Description("bCancelled")]
        Cancelled = 6,

        [Description("bModifiedDiffLoc")]
        ModifiedDiffLoc = 7,

        [Description("bSuspendUpdateStocks")]
        SuspendUpdateStocks = 8,

        [Description("bSuspendUpdateFA")]
        SuspendUpdateFA = 9,

        [Description("bSuspendLinkSaved")]
        SuspendLinkSaved = 10,

        [Description("bSuspendBaseSaved")]
        SuspendBaseSaved = 11,

        [Description("bSuspendReservation")]
        SuspendReservation = 12,

        [Description("bChecked")]
        Checked = 13,

        [Description("bSpecialMeaning")]
        SpecialMeaning = 14,

        [Description("bBrs")]
        BRS = 15,

        [Description("bCOGS")]
        COGS = 16,

        [Description("bVoid")]
        Void = 17
    }
}

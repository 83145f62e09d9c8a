/*
 * Voucher type codes packed into 16 bits. The high byte (bits 8 to 15) holds the base type number,
 * 1 through 48 here, and the low byte holds a variant, which is zero for most members. Masking any
 * value with VOUCHERMASK clears the low byte and gives back its base type, so a variant compares
 * equal to its parent after masking. The enum has the Serializable and DataContract attributes,
 * and every member except ALLVTTYPES is marked EnumMember, so those names are what a data contract
 * serializer writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// Duplicating this enum b/w DSCommon and data enties, in order to avoide dependencies
    /// This is all right, as this enum value are fixed, and very unlikely to change
    /// </summary>
    [Serializable]
    [DataContract]
    public enum VTTYPE
    {
        /// <summary>
        /// 0xFF00 (65280) keeps only the high byte. For example, POSSALES is 0x0D03, and 0x0D03
        /// &amp; 0xFF00 gives 0x0D00, which is SALES.
        /// </summary>
        [EnumMember] VOUCHERMASK = 0xFF00,
        [Description("Opening balances")]
        [EnumMember] OPBAL = 0x01 << 8,
        [Description("Opening stocks")]
        [EnumMember] IOPBA = 0x02 << 8,
        [Description("Purchases voucher")]
        [EnumMember] PURCH = 0x03 << 8,
        [Description("Receipts from production")]
        [EnumMember] PRREC = 0x04 << 8,
        /// <summary>
        /// Shares high byte 0x04 with PRREC and adds 32 in the low byte: 0x0400 + 0x20 = 0x0420
        /// (1056), so masking with VOUCHERMASK turns it into PRREC.
        /// </summary>
        [Description("Returns from Shop floor")]
        [EnumMember] PRDRT = (0x04 << 8) + 32,
        [Description("Material receipt notes")]
        [EnumMember] MATRN = 0x05 << 8,
        [Description("Job Work Receipts")]
        [EnumMember] JWREC = 0x06 << 8,
        [Description("Sales return")]
        [EnumMember] SARET = 0x07 << 8,
        [Description("Excesses in stock")]
        [EnumMember] IEXCE = 0x08 << 8,
        [Description("Purchases quotation")]
        [EnumMember] PQUOT = 0x09 << 8,
        [Description("Purchases order")]
        [EnumMember] PORDR = 0x0A << 8,
        [Description("Production process")]
        [EnumMember] WDONE = 0x0B << 8,
        [Description("Stock transfer")]
        [EnumMember] IIDST = 0x0C << 8,
        [Description("Sales invoices")]
        [EnumMember] SALES = 0x0D << 8,
        [Description("Journal entries")]
        [EnumMember] JOURN = 0x0E << 8,
        [Description("Debit note")]
        [EnumMember] DEBNT = 0x0F << 8,
        [Description("Credit note")]
        [EnumMember] CRDNT = 0x10 << 8,
        [Description("")]
        [EnumMember] IDJRN = 0x11 << 8,
        [Description("Receipt")]
        [EnumMember] CASHR = 0x12 << 8,
        [Description("Payment")]
        [EnumMember] CASHP = 0x13 << 8,
        [Description("Petty cash")]
        [EnumMember] PETIC = 0x14 << 8,
        [Description("Shortages in stock")]
        [EnumMember] ISHOR = 0x15 << 8,
        [Description("Sales order")]
        [EnumMember] SORDR = 0x16 << 8,
        [Description("Post-dated receipt")]
        [EnumMember] MEMOR = 0x17 << 8,
        [Description("Delivery note")]
        [EnumMember] DLVCH = 0x18 << 8,
        [Description("Purchases return")]
        [EnumMember] PURET = 0x19 << 8,
        [Description("Issues to production")]
        [EnumMember] PRDIS = 0x1A << 8,
        [Description("Job work issues")]
        [EnumMember] JWISS = 0x1B << 8,
        [Description("Post-dated payment")]
        [EnumMember] MEMOP = 0x1C << 8,

        /// <summary>
        /// The trailing numbers on these members give the high byte in decimal; for example 0x1D is
        /// 29, so the value is 29 * 256 = 7424.
        /// </summary>
        [Description("Sales quotation")]
        [EnumMember] SQUOT = 0x1D << 8, //29

        [Description("Job order")]
        [EnumMember] JORDR = 0x1e << 8, //30

        [Description("Material requisition")]
        [EnumMember] REQSN = 0x1f << 8, //31

        [Description("Request For quote")]
        [EnumMember] REQFQ = 0x20 << 8, //32

        [Description("Forex journal voucher")]
        [EnumMember] FRXJV = 0x21 << 8, //33

        [Description("Normalized journal entries")]
        [EnumMember] NJOURN = 0x22 << 8, //34


        /// <summary>
        /// POS POSSALES+NOTINV = SALES
        /// 0000 1101 0000 0000 + 0000 0000 0000 0011
        /// 0000 1101 0000 0011
        /// </summary>
        [Description("POS sale")]
        [EnumMember] POSSALES = 13 << 8 | 03 << 0, //3331


        //WMS VOUCHERTYPES
        [Description("WMS ASN")]
        [EnumMember] WMSASN = 0x23 << 8, //35

        /// <summary>
        /// The WMS types continue the high-byte sequence from 0x23, after NJOURN's 0x22, so no two
        /// members with a zero low byte share a high byte.
        /// </summary>
        [Description("WMS RTS")]
        [EnumMember] WMSRTS = 0x24 << 8, // 36

        [Description("WMS Put Away")]
        [EnumMember] WMSPUTAWAY = 0x25 << 8,//37

        [Description("WMS Put Away Confirmation")]
        [EnumMember] WMSPUTAWAYCONF = 0x26 << 8,//38

        [Description("WMS Move Request")]
        [EnumMember] WMSMOVEREQ = 0x27 << 8,//39

        [Description("WMS Move Confirmation")]
        [EnumMember] WMSMOVECONF = 0x28 << 8,//40

        [Description("WMS Replinishment request")]
        [EnumMember] WMSREPLREQ = 0x29 << 8,//41

        [Description("WMS Replinishment confirmation")]
        [EnumMember] WMSREPLCONF = 0x2A << 8,//42

        [Description("WMS Pick List")]
        [EnumMember] WMSPICKLIST = 0x2B << 8,//43

        [Description("WMS Pick confirmation")]
        [EnumMember] WMSPICKCONF = 0x2C << 8,//44

        [Description("WMS Dispatch request")]
        [EnumMember] WMSDISPREQ = 0x2D << 8,//45

        [Description("WMS Dispatch confirmation")]
        [EnumMember] WMSDISPCONF = 0x2E<<8,//46

        [Description("WMS Sales return note")]
        [EnumMember] WMSSARET= 0x2F << 8,//47

        /// <summary>
        /// 0x30 (48) is the largest base number used, which gives a value of 0x3000, or 12288.
        /// </summary>
        [Description("Stock check")]
        [EnumMember] WMSSTKCHK = 0x30 << 8,//48
        /// <summary>
        /// Same value as VOUCHERMASK, 0xFF00, under a second name. It has no EnumMember attribute,
        /// so the data contract declares only VOUCHERMASK for this number.
        /// </summary>
        ALLVTTYPES = VOUCHERMASK,

    }
}

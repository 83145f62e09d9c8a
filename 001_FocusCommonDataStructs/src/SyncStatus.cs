/*
 * Holds plain data carriers used across the program, in two kinds. The first group (sync status,
 * favourites, row grouping, tax rates) are property bags marked [Serializable], most also
 * [DataContract], where only members tagged [DataMember] pass through DataContractSerializer. The
 * rest use sequential layout with Pack = 1, so each instance maps byte for byte onto an unmanaged
 * structure. In those, field order and types fix every offset, fixed-length text travels in char
 * or byte arrays of set size, and packed integer fields are read through bit-masking properties.
 * No type calls another; they relate only by holding one another, such as UserFavorites holding
 * DefualtVoucherView entries.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// Groups one document type's sync data: per-location entries in arrSyncStatusDetails, three
    /// change-kind flags, and arrays of ids and id pairs.
    /// </summary>
    [Serializable, DataContract]
   public  class SyncStatus
    {
        [DataMember]
        public int iDocumentType { get; set; }
        [DataMember]
        public SyncStatusDetails[] arrSyncStatusDetails { get; set; }
        [DataMember]
        public bool bNew { get; set; }
        [DataMember]
        public bool bEdited { get; set; }
        [DataMember]
        public bool bDeleted { get; set; }
        [DataMember]
        public int[] iFailedIds { get; set; }
        [DataMember]
        public IdNamePair[] arrRejectedIds { get; set; }
        [DataMember]
        public IdValuePair[] arrTagFilter { get; set; }
        /// <summary>
        /// Has no [DataMember], so DataContractSerializer leaves it out, unlike iFailedIds above;
        /// [Serializable] binary serialization still keeps its backing field.
        /// </summary>
        public int[] NewFailedIds { get; set; }
    }
    /// <summary>
    /// One entry per location inside SyncStatus.arrSyncStatusDetails; iMaxId and iLastSentDateTime
    /// are 64-bit, so they hold values beyond the int range.
    /// </summary>
    [Serializable, DataContract]
    public class SyncStatusDetails
    {
        [DataMember]
        public int iLocationId { get; set; }
        [DataMember]
        public long iMaxId { get; set; }
        [DataMember]
        public bool bStatus { get; set; }
        [DataMember]
        public long iLastSentDateTime { get; set; }
    }
    /// <summary>
    /// Marked [DataContract], but neither property has [DataMember], so DataContractSerializer
    /// writes none of its values; [Serializable] binary serialization still includes both.
    /// </summary>
    [Serializable, DataContract]
    public class Pronghorn
    {
        public bool Enable { get; set; }
        public bool ParallelRun { get; set; }
    }
    /// <summary>
    /// Shares its view and print fields with DefualtVoucherView but has SmsTemplateId and LinkId in
    /// place of CompanyId; the two types are unrelated, so neither can stand in for the other.
    /// </summary>
    [Serializable, DataContract]
    public class UserVoucherFavorite
    {
        [DataMember]
        public int UserId {get;set;}
        [DataMember]
        public int VoucherType { get; set; }
        [DataMember]
        public int ViewId { get; set; }
        [DataMember]
        public int PrintLayoutId { get; set; }
        [DataMember]
        public bool IsPrintDraftMode { get; set; }
        [DataMember]
        public int PrintBarcodeLayoutId { get; set; }
        [DataMember]
        public int SmsTemplateId { get; set; }
        [DataMember]
        public int LinkId { get; set; }
    }
    /// <summary>
    /// Each DefaultView entry carries its own UserId, CompanyId and VoucherType, so one array can
    /// hold settings for several of each.
    /// </summary>
    [Serializable, DataContract]
    public class UserFavorites
    {
        [DataMember]
        public DefualtVoucherView[] DefaultView{get;set;}
        [DataMember]
        public string RestorePath { get; set; }
        [DataMember]
        public string DocViewerPath { get; set; }
    }
    [Serializable, DataContract]
    public class DefualtVoucherView
    {
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public int CompanyId { get; set; }
        [DataMember]
        public int VoucherType { get; set; }
        [DataMember]
        public int ViewId { get; set; }
        [DataMember]
        public int PrintLayoutId { get; set; }
        [DataMember]
        public bool IsPrintDraftMode { get; set; }
        [DataMember]
        public int PrintBarcodeLayoutId { get; set; }
    }
    [Serializable, DataContract]
    public class RowGroupingData
    {
        [DataMember]
        public string DisplayValue { get; set; }
        [DataMember]
        public int FieldId { get; set; }
        [DataMember]
        public int SubParentId { get; set; }
        [DataMember]
        public int ParentId { get; set; }
        [DataMember]
        public bool IsAscending { get; set; }
    }
    /// <summary>
    /// Only [Serializable], not [DataContract], so DataContractSerializer serializes its fields
    /// under backing-field names rather than property names. Perc is decimal, so a rate such as
    /// 12.5 is held exactly.
    /// </summary>
    [Serializable]
    public class TaxRates
    {
        public short Type { get; set; }
        public int Place { get; set; }
        public int TaxCat { get; set; }
        public int Jurisdiction { get; set; }
        public int TaxCode { get; set; }
        public decimal Perc { get; set; }
        public int EffectiveDate { get; set; }
        public int Country { get; set; }
    }
    /// <summary>
    /// With Pack = 1, fields sit in declaration order with no padding: the five ints fill bytes
    /// 0-19, nTRansactionID starts at 20 and qty at 28. Reordering, adding or retyping a field
    /// shifts every later offset the unmanaged side reads.
    /// </summary>
    [Serializable, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public class StockOnParam
    {
        public int hd;
        public int dt;
        public int rateonly;
        public int ALtQty;
        public int wh;
        public long nTRansactionID;
        /// <summary>
        /// R8 matches the managed double, so qty crosses as an 8-byte IEEE float; the attribute
        /// only makes that explicit.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        public double qty;
        public int iValuationType;
        public int iOverallValueTagwiseQty;
        public int iReturnWhat;
        public int iUserId;
        public long iBatchId;
        public int iFATag;
    }
    /// <summary>
    /// Four 8-byte doubles, 32 bytes in all with no padding, in the order qty, val, ret, ALtQty.
    /// </summary>
    [Serializable, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public class StockOnReturnParam
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        public double qty;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        public double val;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        public double ret;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        public double ALtQty;

    }
    /// <summary>
    /// Packs thirteen two-bit fields into iFlag: Preferences at bits 0-1, then each next property
    /// two bits higher, up to ExternalMods at bits 24-25. For iFlag = 36 (binary 100100), Links
    /// reads (36 &gt;&gt; 2) &amp; 3 = 1 and Reservations reads (36 &gt;&gt; 4) &amp; 3 = 2, so
    /// ReservationEnabled is false.
    /// </summary>
    [Serializable, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public class InitFlags
    {
        public int iFlag;
        public int Preferences
        {
            get { return Convert.ToByte(iFlag & 3); }
            // The setter ORs the value in, so it adds bits but never clears them: setting 1 and
            // then 2 reads back 3. The value isn't masked, so anything above 3 also sets bits of
            // Links; keep values in 0-3.
            set { iFlag |= value; }
        }
        public bool PreferenceEnabled
        {
            // Only the value 2 counts as disabled; 0, 1 and 3 all read as enabled. Each other
            // Enabled property applies the same test to its own field.
            get { return (Preferences != 2); }
        }

        public int Links
        {
            get { return Convert.ToByte((iFlag >> 2) & 3); }
            set { iFlag |= value << 2; }
        }
        public bool LinkEnabled
        {
            get { return (Links != 2); }
        }
        public int Reservations
        {
            get { return Convert.ToByte((iFlag >> 4) & 3); }
            set { iFlag |= value << 4; }
        }
        public bool ReservationEnabled
        {
            get { return (Reservations != 2); }
        }

        public int VoucherWizard
        {
            get { return Convert.ToByte((iFlag >> 6) & 3); }
            set { iFlag |= value << 6; }
        }
        public bool VoucherWizardEnabled
        {
            get { return (VoucherWizard != 2); }
        }

        public int Batches
        {
            get { return Convert.ToByte((iFlag >> 8) & 3); }
            set { iFlag |= value << 8; }
        }
        public bool BatchesEnabled
        {
            get { return (Batches != 2); }
        }

        /// <summary>
        /// Misc, Languages, CurrencyDef, ExchangeRate and ExternalMods have no matching Enabled
        /// property, only the raw two-bit value.
        /// </summary>
        public int Misc
        {
            get { return Convert.ToByte((iFlag >> 10) & 3); }
            set { iFlag |= value << 10; }
        }
        public int IBals
        {
            get { return Convert.ToByte((iFlag >> 12) & 3); }
            set { iFlag |= value << 12; }
        }
        public bool IBalsEnabled
        {
            get { return (IBals != 2); }
        }

        public int Languages
        {
            get { return Convert.ToByte((iFlag >> 14) & 3); }
            set { iFlag |= value << 14; }
        }
        public int Masters
        {
            get { return Convert.ToByte((iFlag >> 16) & 3); }
            set { iFlag |= value << 16; }
        }
        public bool MastersEnabled
        {
            get { return (Masters != 2); }
        }

        public int Pricebooks
        {
            get { return Convert.ToByte((iFlag >> 18) & 3); }
            set { iFlag |= value << 18; }
        }
        public bool PriceBookEnabled
        {
            get { return (Pricebooks != 2); }
        }

        public int CurrencyDef
        {
            get { return Convert.ToByte((iFlag >> 20) & 3); }
            set { iFlag |= value << 20; }
        }
        public int ExchangeRate
        {
            get { return Convert.ToByte((iFlag >> 22) & 3); }
            set { iFlag |= value << 22; }
        }
        public int ExternalMods
        {
            get { return Convert.ToByte((iFlag >> 24) & 3); }
            set { iFlag |= value << 24; }
        }
    }
    /// <summary>
    /// The packed record is 144 bytes: eight ints at 0-31, dQty at 32, the four flag bytes at 40-43
    /// and Abbr from 44. The b-prefixed properties give bool views of those four bytes.
    /// </summary>
    [Serializable, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public class PriceBookParam
    {
        public int iProductId;
        public int iAccountId;
        public int iLocationId;
        public int iStartDate;
        public int iCurrency;
        public int iUnit;
        public int bPriceBookType;
        public int iIndex;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        public double dQty;
        public byte ExpandProduct;
        public byte ExpandAccount;
        public byte ExpandTag;
        public byte ConvertUnits;
        /// <summary>
        /// Marshalled as 50 two-byte elements (100 bytes), so the array is expected to hold 50
        /// chars to match SizeConst.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 50, ArraySubType = System.Runtime.InteropServices.UnmanagedType.I2)]
        public char[] Abbr;

        public bool bExpandProduct
        {
            get
            {
                // Any nonzero byte reads as true, for example a 2 from the unmanaged side, while
                // the setter writes only 0 or 1.
                if (ExpandProduct != 0)
                    return true;
                return false;
            }

            set { ExpandProduct = Convert.ToByte(value ? 1 : 0); }
        }
        public bool bExpandAccount
        {
            get
            {
                if (ExpandAccount != 0)
                    return true;
                return false;
            }
            set { ExpandAccount = Convert.ToByte(value ? 1 : 0); }
        }
        public bool bExpandTag
        {
            get
            {
                if (ExpandTag != 0)
                    return true;
                return false;
            }
            set { ExpandTag = Convert.ToByte(value ? 1 : 0); }
        }
        public bool bConvertUnits
        {
            get
            {
                if (ConvertUnits != 0)
                    return true;
                return false;
            }
            set { ConvertUnits = Convert.ToByte(value ? 1 : 0); }
        }
    }
    /// <summary>
    /// With Pack = 1 the record is 29 bytes: four shorts at 0-7, two ints at 8-15, iBaseUnit at 16,
    /// iFlag at 18, dCrLimit unaligned at 20 and iReserveType as the last byte.
    /// </summary>
    [Serializable, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public class MastersGetTypeRetParam
    {
        public short iAccountType;
        public short iGroup;
        public short iValuationMethod;
        public short bDonotUpdateStock;

        public int iParentId;
        public int iSequence;

        public short iBaseUnit;
        public ushort iFlag;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        public double dCrLimit;

        public byte iReserveType;

        /// <summary>
        /// iFlag layout: bits 0-2 DisplayCreditTotal (0-7), bits 3-6 single flags, bits 7-8
        /// Consolidationoftransactions, bits 9-15 single flags, so all sixteen bits are used. For
        /// iFlag = 395 (256 + 128 + 8 + 3), DisplayCreditTotal is 3, ShowAcctSummary is true and
        /// Consolidationoftransactions is (395 &gt;&gt; 7) &amp; 3 = 3.
        /// </summary>
        public byte DisplayCreditTotal { get { return Convert.ToByte(iFlag & 7); } }
        public bool ShowAcctSummary { get { return (iFlag & 8) > 0; } }
        public bool ClubTranOfSameName { get { return (iFlag & 16) > 0; } }
        public bool HideItemsUnderGrpInReports { get { return (iFlag & 32) > 0; } }
        public bool ClubTranOfGrpWhenDispInLedger { get { return (iFlag & 64) > 0; } }
        public byte Consolidationoftransactions { get { return Convert.ToByte((iFlag >> 7) & 3); } }
        public bool SuspendCreditLimit { get { return (iFlag & 512) > 0; } }
        public bool GenerateLedgerByCurrency { get { return (iFlag & 1024) > 0; } }
        public bool DisplayUnRealizeGainLossInLedger { get { return (iFlag & 2048) > 0; } }
        public bool SendSmsEmailWhereverAcDebitedCredited { get { return (iFlag & 4096) > 0; } }
        public bool ReserveByBatch { get { return (iFlag & 8192) > 0; } }
        public bool ReserveByBin { get { return (iFlag & 16384) > 0; } }
        /// <summary>
        /// This tests the top bit; because iFlag is ushort, 32768 is a plain positive value, with
        /// no sign involved.
        /// </summary>
        public bool ReserveByRma { get { return (iFlag & 32768) > 0; } }

    }
    /// <summary>
    /// Packs to 40 bytes; the 64-bit iTransactionId starts at offset 12, and Qty and Value occupy
    /// bytes 24-39.
    /// </summary>
    [Serializable, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public class IbalsAddParam
    {
        public int iProduct;
        public int iDate;
        public int iInvTag;
        public long iTransactionId;
        public int iFATag;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        public double Qty;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        public double Value;
    }
    /// <summary>
    /// Begins like MastersGetTypeRetParam (account type through sequence), but then holds a ushort
    /// unit and a byte flag set instead, so the two layouts are not interchangeable.
    /// </summary>
    [Serializable, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public class ProductAddParam
    {
        public int iMasterId;
        public short iAccountType;
        public short iGroup;
        public short iValuationMethod;
        public short bDonotUpdateStock;

        public int iParentId;
        public int iSequence;
        public ushort iDefaultBaseUnit;
        public byte iReserveType;
        public byte iFlags;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        public double ReorderLevel;

        /// <summary>
        /// Name and code are each 100 two-byte elements, so both arrays are expected to have 100
        /// entries to match SizeConst.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 100, ArraySubType = System.Runtime.InteropServices.UnmanagedType.I2)]
        public char[] szName;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 100, ArraySubType = System.Runtime.InteropServices.UnmanagedType.I2)]
        public char[] szCode;

        public CCOGSAcctsRetParam oCogs;

        /// <summary>
        /// These setters only set bits: assigning false leaves a flag that is already on unchanged,
        /// so clearing one takes a write to iFlags itself. Bits 3-7 of iFlags have no property.
        /// </summary>
        public bool ReserveByBatch { get { return (iFlags & 1) > 0; } set { if (value) iFlags |= 1; } }
        public bool ReserveByBin { get { return (iFlags & 2) > 0; } set { if (value) iFlags |= 2; } }
        public bool ReserveByRMA { get { return (iFlags & 4) > 0; } set { if (value) iFlags |= 4; } }

    }

    /// <summary>
    /// Packs to 94 bytes: iProduct at 0, the batch number at 4-33, iBatchId at 38, the four int
    /// dates and ids up to 61, then four doubles from 62.
    /// </summary>
    [Serializable, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public class BatchAddDel
    {
        public int iProduct;

        /// <summary>
        /// Unlike the char buffers elsewhere, the batch number is 30 single bytes (I1), so text
        /// needs an explicit encoding to go into these bytes and back out.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 30, ArraySubType = System.Runtime.InteropServices.UnmanagedType.I1)]
        public byte[] sBatchNo;

        public int iInvTag;
        public long iBatchId;
        public int iBodyId;
        public int iMfgDate;
        public int iExpDate;
        public int iDate;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        public double dQty;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        public double fValue1;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        public double fValue2;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        public double fAltQty;
    }
    [Serializable, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public class LinksGetValueRetParam
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        public double dBase;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        public double dValue;
        public int bClosed;
    }
    /// <summary>
    /// With Pack = 1 the six byte fields sit back to back at offsets 20-25, so fNegativeTolerance
    /// starts at 26, Flags at 44, and the record totals 48 bytes.
    /// </summary>
    [Serializable, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public class LinkDef
    {
        public int iLinkId;
        public int iWorkFlowId;
        public int iFromLinkId;
        public int iToLinkId;
        public int iLoadField;
        public byte iLinkValue;
        public byte iLoadPendingDoc;
        public byte iRelatesTo;
        public byte iToleranceType;
        public byte iActions;
        public byte iMaintainLink;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        public double fNegativeTolerance;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        public double fTolerance;

        public short iAutoClose;
        public int Flags;

        /// <summary>
        /// Read-only views of bits 0 through 12 of Flags, one property per bit from 0x1 up to
        /// 0x1000; higher bits stay in Flags with no property. Flags = 0x41 makes bRaiseLinkDoc and
        /// bLinkIsMandatory true.
        /// </summary>
        public bool bRaiseLinkDoc { get { return (Flags & 0x1) > 0; } }
        public bool bLinkCannotExceedBaseValue { get { return (Flags & 0x2) > 0; } }
        public bool bBaseDocCannotEdited { get { return (Flags & 0x4) > 0; } }
        public bool bUseLinkForLoading { get { return (Flags & 0x8) > 0; } }
        public bool bLoadBaseDocDtlsAtLinking { get { return (Flags & 0x10) > 0; } }
        public bool bCloseLinkAfterDueDt { get { return (Flags & 0x20) > 0; } }
        public bool bLinkIsMandatory { get { return (Flags & 0x40) > 0; } }
        public bool bLinkIsOptional { get { return (Flags & 0x80) > 0; } }
        public bool bDoNotClubCommonBase { get { return (Flags & 0x100) > 0; } }
        public bool bDoNotAllowSelection { get { return (Flags & 0x200) > 0; } }
        public bool bRecheckBeforeSaving { get { return (Flags & 0x400) > 0; } }
        public bool bCheckStock { get { return (Flags & 0x800) > 0; } }
        public bool bDonotupdatelinkunlessQCisdone { get { return (Flags & 0x1000) > 0; } }
    }
    /// <summary>
    /// Holds three fixed text buffers of 100, 60 and 60 two-byte elements, which the read-only
    /// properties below turn into strings.
    /// </summary>
    [Serializable, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public class VoucherFilterConditionDetails
    {
        public int Field;
        public int FilterOnColumn;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 100, ArraySubType = System.Runtime.InteropServices.UnmanagedType.I2)]
        public char[] m_FilterOnColumnName;

        public short Operator;
        public short CompareWith;
        public short Conjunction;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 60, ArraySubType = System.Runtime.InteropServices.UnmanagedType.I2)]
        public char[] m_FilterField;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 60, ArraySubType = System.Runtime.InteropServices.UnmanagedType.I2)]
        public char[] m_LinkField;

        /// <summary>
        /// This cuts the string at the first NUL, including one at position 0. Text that fills the whole
        /// buffer has no NUL and is returned at full length.
        /// </summary>
        public string FilterOnColumnName
        {
            // A null buffer gives an empty string, since new string on a null char array returns
            // String.Empty. A buffer holding "Qty" followed by NULs reads as "Qty".
            get { string str = new string(m_FilterOnColumnName); int nFind = str.IndexOf('\0'); if (nFind >= 0) str = str.Remove(nFind); return str; }
        }
        public string FilterField
        {
            // Trims the 60-element buffer the same way as FilterOnColumnName. There is no setter,
            // so text goes in by filling m_FilterField directly.
            get { string str = new string(m_FilterField); int nFind = str.IndexOf('\0'); if (nFind >= 0) str = str.Remove(nFind); return str; }
        }
        public string LinkField
        {
            get { string str = new string(m_LinkField); int nFind = str.IndexOf('\0'); if (nFind >= 0) str = str.Remove(nFind); return str; }
        }
    }
    /// <summary>
    /// Bytes and ints alternate, so with Pack = 1 iMasterType starts at offset 5, iDependentMaster
    /// at 10 and sFieldName at 15, and the whole record is 215 bytes.
    /// </summary>
    [Serializable, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public class VoucherMastersFull
    {
        public int iVoucherType;
        public byte iSeq;
        public int iMasterType;
        public byte iPos;
        public int iDependentMaster;
        public byte bMandatory;
        /// <summary>
        /// No property trims these buffers, unlike those in VoucherFilterConditionDetails, so new
        /// string(sFieldName) keeps any trailing NULs.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 50, ArraySubType = System.Runtime.InteropServices.UnmanagedType.I2)]
        public char[] sFieldName;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 50, ArraySubType = System.Runtime.InteropServices.UnmanagedType.I2)]
        public char[] sGroupName;
    }
}

/*
 * Builds the packed 436-byte native record used to add a master. It holds ids, type codes,
 * 100-character name and code buffers, a credit limit and the 16-bit iFlags option word. The
 * properties read and write fields inside iFlags: bits 0 to 2 and 7 to 8 hold small numbers, and
 * bits 3 to 6 and 9 to 12 hold booleans. Every setter only ORs bits in, so assigning false or a
 * smaller number leaves bits that are already set in place.
 */
using System;
using System.Runtime.InteropServices;
namespace Focus.Common.DataStructs
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class MastersAddParam
    {
        public int nMasterType;
        public int nMasterId;
        public short iAccountType;
        public short iGroup;
        public short iValuationMethod;
        public short bDonotUpdateStock;
        public int iParentId;
        public int iSequence;
        /// <summary>
        /// Each char marshals as a 2-byte integer, and the array must hold exactly 100 elements
        /// when it is marshaled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100, ArraySubType = UnmanagedType.I2)]
        public char[] szName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100, ArraySubType = UnmanagedType.I2)]
        public char[] szCode;
        public ushort iFlags;
        public byte iDefaultCurrency;
        public byte iUndefined;
        [MarshalAs(UnmanagedType.R8)]
        public double dCreditLimit;

        public byte DisplayCreditTotal
        {
            get
            {
                // Reads the low three bits, 0 to 7: iFlags 13 (binary 1101) gives 5, and
                // ShowAcctSummary also reads true from bit 3.
                return (Convert.ToByte((iFlags & Convert.ToByte(7))));
            }
            set
            {
                // The byte widens to ushort before the OR, so assigning 5 sets bits 0 and 2.
                iFlags |= value;
            }
        }

        public bool ShowAcctSummary
        {
            get
            {
                return (iFlags & 8) > 0;
            }
            set
            {
                if (value)
                    iFlags |= 8;
            }
        }

        public bool ClubTranOfSameName
        {
            get
            {
                return (iFlags & 16) > 0;
            }
            set
            {
                if (value)
                    iFlags |= 16;
            }
        }

        public bool HideItemsUnderGrpInReports
        {
            get
            {
                return (iFlags & 32) > 0;
            }
            set
            {
                if (value)
                    iFlags |= 32;
            }
        }
        public bool ClubTranOfGrpWhenDispInLedger
        {
            get
            {
                return (iFlags & 64) > 0;
            }
            set
            {
                if (value)
                    iFlags |= 64;
            }
        }

        public byte Consolidationoftransactions
        {
            get
            {
                // Mask 384 selects bits 7 and 8, and the shift brings them down to 0 to 3; iFlags
                // 384 gives 3.
                return (Convert.ToByte((Convert.ToInt32(iFlags & 384) >> 7)));
            }
            set
            {
                // Value 2 becomes 256, which sets bit 8; a byte shifted left by 7 still fits in 16
                // bits.
                iFlags |= Convert.ToUInt16(value << 7);
            }
        }

        public bool SuspendCreditLimit
        {
            get
            {
                return ((iFlags & 512) > 0);
            }
            set
            {
                if (value)
                    iFlags |= 512;
            }
        }

        public bool GenerateLedgerByCurrency
        {
            get
            {
                return ((iFlags & 1024) > 0);
            }
            set
            {
                if (value)
                    iFlags |= 1024;
            }
        }

        public bool DisplayUnRealizeGainLossInLedger
        {
            get
            {
                return ((iFlags & 2048) > 0);
            }
            set
            {
                if (value)
                    iFlags |= 2048;
            }
        }

        public bool SendSmsEmailWhereverAcDebitedCredited
        {
            get
            {
                return ((iFlags & 4096) > 0);
            }
            set
            {
                if (value)
                    iFlags |= 4096;
            }
        }

    }
}

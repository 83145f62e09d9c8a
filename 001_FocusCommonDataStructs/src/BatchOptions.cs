/*
 * Packs a set of batch-handling switches into one 32-bit flag word, with one more integer kept
 * beside it. Each bool property reads or writes a single bit of m_iOptions, and
 * BatchRestrictionUnit reads or writes a two-bit field at bits 18 and 19. They all share that word
 * but never overlap, so setting one leaves the others as they were. BatchRestrictionValue alone
 * uses m_iDays. The private fields are not data members, so a data-contract copy travels only
 * through the properties, and these may be set in any order.
 */
#region " Using Directives  "

using System;
using System.Runtime.Serialization;

#endregion

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// Struct to hold the batch options.
    /// </summary>
    [Serializable]
    [DataContract]
    public class BatchOptions
    {
        #region " Constructors "

        /// <summary>
        /// Leaves both fields at zero, so every flag starts off, the restriction unit is 0 and
        /// BatchRestrictionValue is 0.
        /// </summary>
        public BatchOptions()
        {
        }

        #endregion
        #region " Members  "

        /// <summary>
        /// Flag word behind every property except BatchRestrictionValue. Bits 0 to 2 and 4 to 17
        /// each hold one flag, and bits 18 and 19 hold BatchRestrictionUnit.
        /// </summary>
        private UInt32 m_iOptions;
        /// <summary>
        /// Kept apart from the flag word and exposed unchanged as BatchRestrictionValue.
        /// </summary>
        private int m_iDays;

        #endregion

        #region " Property Getters And Setters "

        [DataMember]
        public bool EnableBatches
        {
            // Every flag getter masks its own bit and tests for non-zero; for example, a word of
            // 0x0003 reads true here and in AutoBatchNo.
            get { return (this.m_iOptions & 0x0001) > 0 ? true : false; }
            set
            {
                // Every flag setter ORs the bit in to turn it on and ANDs with the bit's
                // complement to turn it off, touching no other bit. Starting from 0x0003, setting
                // this false gives 0x0003 & 0xFFFFFFFE = 0x0002, so AutoBatchNo stays true.
                if (value)
                    m_iOptions |= 0x0001;
                else
                    m_iOptions &= 0xFFFFFFFE;
            }
        }

        [DataMember]
        public bool AutoBatchNo
        {
            get { return (this.m_iOptions & 0x0002) > 0 ? true : false; }
            set
            {
                if (value)
                    m_iOptions |= 0x0002;
                else
                    m_iOptions &= 0xFFFFFFFD;
            }
        }

        [DataMember]
        public bool AllowNegativeQty
        {
            get { return (this.m_iOptions & 0x0004) > 0 ? true : false; }
            set
            {
                if (value)
                    m_iOptions |= 0x0004;
                else
                    m_iOptions &= 0xFFFFFFFB;
            }
        }

        [DataMember]
        public bool BatchSellRestriction
        {
            // Bit 17 sits just below the two-bit unit field, and its clear mask 0xFFFDFFFF leaves
            // bits 18 and 19 alone.
            get { return (this.m_iOptions & 0x20000) > 0 ? true : false; }
            set
            {
                if (value)
                    m_iOptions |= 0x20000;
                else
                    m_iOptions &= 0xFFFDFFFF;
            }
        }

        /// <summary>
        /// Two bits, 18 and 19, read as a value from 0 to 3. For example, a field of 0x80000 gives 2.
        /// </summary>
        [DataMember]
        public byte BatchRestrictionUnit
        {
            get { return (byte)((m_iOptions & 0xC0000) >> 18); }
            // Clears bits 18 and 19 with 0xFFF3FFFF, then ORs in the value shifted up 18 places.
            // Starting from 0x80001, setting 1 gives 0x00001 | 0x40000 = 0x40001, which reads back
            // as 1 with bit 0 kept.
            set { m_iOptions = (m_iOptions & 0xFFF3FFFF) | (UInt32)(value << 18); }
        }

        [DataMember]
        public bool DontAcceptDuplicateBatches
        {
            get { return (this.m_iOptions & 0x0010) > 0 ? true : false; }
            set
            {
                if (value)
                    m_iOptions |= 0x0010;
                else
                    m_iOptions &= 0xFFFFFFEF;
            }
        }

        [DataMember]
        public bool DontClubBatchesWithDiffExpMfg
        {
            get { return (this.m_iOptions & 0x0020) > 0 ? true : false; }
            set
            {
                if (value)
                    m_iOptions |= 0x0020;
                else
                    m_iOptions &= 0xFFFFFFDF;
            }
        }

        [DataMember]
        public bool UseExpDate
        {
            get { return (this.m_iOptions & 0x0040) > 0 ? true : false; }
            set
            {
                if (value)
                    m_iOptions |= 0x0040;
                else
                    m_iOptions &= 0xFFFFFFBF;
            }
        }

        [DataMember]
        public bool ExpDateOptional
        {
            get { return (this.m_iOptions & 0x0080) > 0 ? true : false; }
            set
            {
                if (value)
                    m_iOptions |= 0x0080;
                else
                    m_iOptions &= 0xFFFFFF7F;
            }
        }

        [DataMember]
        public bool IgnoreDayInExp
        {
            get { return (this.m_iOptions & 0x0100) > 0 ? true : false; }
            set
            {
                if (value)
                    m_iOptions |= 0x0100;
                else
                    m_iOptions &= 0xFFFFFEFF;
            }
        }

        [DataMember]
        public bool OtherValsInBatchRate
        {
            get { return (this.m_iOptions & 0x0200) > 0 ? true : false; }
            set
            {
                // The lowercase hex digit in this mask changes nothing; the mask is ~0x0200, like
                // the other clear masks.
                if (value)
                    m_iOptions |= 0x0200;
                else
                    m_iOptions &= 0xFFFFFdFF;
            }
        }

        [DataMember]
        public bool InputBatchRetailPrice
        {
            get { return (this.m_iOptions & 0x0400) > 0 ? true : false; }
            set
            {
                if (value)
                    m_iOptions |= 0x0400;
                else
                    m_iOptions &= 0xFFFFFBFF;
            }
        }

        [DataMember]
        public bool LoadRelatedDetails
        {
            get { return (this.m_iOptions & 0x0800) > 0 ? true : false; }
            set
            {
                if (value)
                    m_iOptions |= 0x0800;
                else
                    m_iOptions &= 0xFFFFF7FF;
            }
        }

        [DataMember]
        public bool GodownWiseBatches
        {
            get { return (this.m_iOptions & 0x1000) > 0 ? true : false; }
            set
            {
                if (value)
                    m_iOptions |= 0x1000;
                else
                    m_iOptions &= 0xFFFFEFFF;
            }
        }

        /// <summary>
        /// To suggest batch & its rate based on last sales price.
        /// </summary>
        [DataMember]
        public bool BatchWiseRate
        {
            get { return (this.m_iOptions & 0x2000) > 0 ? true : false; }
            set
            {
                if (value)
                    m_iOptions |= 0x2000;
                else
                    m_iOptions &= 0xFFFFDFFF;
            }
        }

        /// <summary>
        /// To display manufactured date.
        /// </summary>
        [DataMember]
        public bool BatchWiseMfgDate
        {
            get { return (this.m_iOptions & 0x4000) > 0 ? true : false; }
            set
            {
                if (value)
                    m_iOptions |= 0x4000;
                else
                    m_iOptions &= 0xFFFFBFFF;
            }
        }

        /// <summary>
        /// To sort batches by its expiry date
        /// </summary>
        [DataMember]
        public bool SortByExpDate
        {
            get { return (this.m_iOptions & 0x8000) > 0 ? true : false; }
            set
            {
                if (value)
                    m_iOptions |= 0x8000;
                else
                    m_iOptions &= 0xFFFF7FFF;
            }
        }

        /// <summary>
        /// Property to suggest batches available in stock 
        /// </summary>
        [DataMember]
        public bool SuggestBatch
        {
            // Bit 16. With bit 17 above it, these are the two highest single-bit flags before the
            // unit field.
            get { return (this.m_iOptions & 0x10000) > 0 ? true : false; }
            set
            {
                if (value)
                    m_iOptions |= 0x10000;
                else
                    m_iOptions &= 0xFFFEFFFF;
            }
        }

        [DataMember]
        public int BatchRestrictionValue
        {
            // Plain pass-through to m_iDays. No range is enforced, so a negative value is stored
            // as given.
            get { return this.m_iDays; }
            set { this.m_iDays = value; }
        }
        #endregion
    }
}

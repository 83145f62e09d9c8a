using System;
using System.Runtime.Serialization;

namespace Focus.Security.DataStructs
{
    /// <summary>
    /// Time and date limits on adding, editing and printing transactions. Zero limits are what
    /// unset values read as.
    /// </summary>
    [Serializable]
    [DataContract]
    public class TransactionRights
    {
        /// <summary>
        /// AllowOnAccount defaults to true, unlike the other flags. DataContract deserialization
        /// skips this constructor, so a missing value arrives as false.
        /// </summary>
        public TransactionRights()
        {
            AllowOnAccount = true;
        }

        /// <summary>
        /// Gets or Sets the CantAddAfter in Hours
        /// </summary>
        [DataMember]
        public int CantAddAfter { get; set; }

        /// <summary>
        /// Gets or Sets the CantEditAfter in Hours
        /// </summary>
        [DataMember]
        public int CantEditAfter { get; set; }

        /// <summary>
        /// Gets or Sets the CantEditAfterDaysOfMon
        /// </summary>
        [DataMember]
        public int CantEditAfterDaysOfMon { get; set; }

        /// <summary>
        /// Gets or Sets the CannotAddPrevEntries in Hours
        /// </summary>
        [DataMember]
        public int CannotAddPrevEntries { get; set; }

        /// <summary>
        /// Gets or Sets the CantAddFutureTransactions
        /// </summary>
        [DataMember]
        public bool CantAddFutureTransactions { get; set; }

        /// <summary>
        /// Gets or Sets Allow On Account flag
        /// </summary>
        [DataMember]
        public bool AllowOnAccount { get; set; }
        /// <summary>
        /// The print and reprint limits below carry the DataMember attribute. They are kept over a
        /// DataContract round trip.
        /// </summary>
        [DataMember]
        public bool NoCustomize { get; set; }

        /// <summary>
        /// Gets or Sets Can't Print After Value
        /// </summary>
        [DataMember]
        public int CantPrintAfterValue { get; set; }

        /// <summary>
        /// Gets or Sets Can't Print After Option
        /// </summary>
        [DataMember]
        public byte CantPrintAfterOption { get; set; }

        /// <summary>
        /// Gets or Sets Can't Re-Print After Value
        /// </summary>
        [DataMember]
        public int CantRePrintAfterValue { get; set; }

        /// <summary>
        /// Gets or Sets Can't Re-Print After Option
        /// </summary>
        [DataMember]
        public byte CantRePrintAfterOption { get; set; }

        /// <summary>
        /// Description  : Get or Set flag for deciding transaction can be edit in bulk or not.
        /// </summary>
        [DataMember]
        public bool NoBatchCustomize { get; set; }
    }
}

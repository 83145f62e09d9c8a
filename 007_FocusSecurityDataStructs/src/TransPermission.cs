/*
 * Holds the transaction limits for one role or menu: cut-offs for adding, editing, printing and
 * reprinting, plus the BudgetLimitWarn, CrLimitWarn, NegativeStkChk and NegativeCashChk settings.
 * Role, MenuPermission, DetailedMenuPermission and MasterPermission each carry one. Nothing here
 * validates or interprets the values, and unset members read as 0 or false.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Security.DataStructs
{
	/// <summary>
	/// Summary description for TransPermission.
	/// </summary>
    [DataContract]
    [Serializable]
    public class TransPermission
    {
        private int iRoleId;
        private int iCannotAddAfter;
        private int iCannotEditAfter;
        /// <summary>
        /// A separate value from CannotEditAfter; this class stores both side by side without
        /// combining them.
        /// </summary>
        private int iCannotEditAfterDayOfMonth;
        private bool bCannotAddFutureTransactions;
        /// <summary>
        /// These four are shorts rather than bools, so they can hold more than on/off; the values
        /// they take are set by callers and not defined here.
        /// </summary>
        private short iBudgetLimitWarn;
        private short iCrLimitWarn;
        private short iNegativeStkChk;
        private short iNegativeCashChk;
        private bool bAllowBillWiseAcc;
        private int iCannotAddPreviousEntries;
        private bool bDoNotAllowMasterCustomization;
        private bool bDoNotAllowBatchCustomization;

        [DataMember]
        public int RoleId { get { return iRoleId; } set { iRoleId = value; } }

        [DataMember]
        public short BudgetLimitWarn { get { return iBudgetLimitWarn; } set { iBudgetLimitWarn = value; } }
        [DataMember]
        public short CrLimitWarn { get { return iCrLimitWarn; } set { iCrLimitWarn = value; } }
        [DataMember]
        public short NegativeStkChk { get { return iNegativeStkChk; } set { iNegativeStkChk = value; } }
        [DataMember]
        public short NegativeCashChk { get { return iNegativeCashChk; } set { iNegativeCashChk = value; } }
        [DataMember]
        public bool AllowBillWiseAcc { get { return bAllowBillWiseAcc; } set { bAllowBillWiseAcc = value; } }

        [DataMember]
        public int CannotAddAfter { get { return iCannotAddAfter; } set { iCannotAddAfter = value; } }
        [DataMember]
        public int CannotEditAfter { get { return iCannotEditAfter; } set { iCannotEditAfter = value; } }
        [DataMember]
        public int CannotEditAfterDayOfMonth { get { return iCannotEditAfterDayOfMonth; } set { iCannotEditAfterDayOfMonth = value; } }
        [DataMember]
        public bool CannotAddFutureTransactions { get { return bCannotAddFutureTransactions; } set { bCannotAddFutureTransactions = value; } }
        [DataMember]
        public int CannotAddPreviousEntries { get { return iCannotAddPreviousEntries; } set { iCannotAddPreviousEntries = value; } }
        [DataMember]
        public bool DoNotAllowMasterCustomization { get { return bDoNotAllowMasterCustomization; } set { bDoNotAllowMasterCustomization = value; } }

        [DataMember]
        public bool DoNotAllowBatchCustomization { get { return bDoNotAllowBatchCustomization; } set { bDoNotAllowBatchCustomization = value; } }

        /// <summary>
        /// The print and reprint cut-offs are each split into an int value and a byte option, set
        /// and stored independently; this class does not say how the option reads the value.
        /// </summary>
        [DataMember]
        public int CantPrintAfterValue { get; set; }

        [DataMember]
        public byte CantPrintAfterOption { get; set; }

        [DataMember]
        public int CantRePrintAfterValue { get; set; }

        [DataMember]
        public byte CantRePrintAfterOption { get; set; }
    }
}

/*
 * Describes one revision of a pay group. It holds the revision and applicable dates, pay frequency
 * and payment basis, integer references to input, earning, deduction, loan, leave, overtime, air
 * ticket and salary distribution setups, and account references. It also has child lists for the
 * group's structure and nodes. It is a plain serializable container with no behaviour: the long
 * constructor fills the stored settings, and several other fields are left for callers to set
 * afterwards.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS
{
    [Serializable]
    public class PayGroup_DetailsDS : EntityBase
    {
        #region Constructors
        public PayGroup_DetailsDS()
        { }
        /// <summary>
        /// Assigns each argument to its matching property with no validation. It leaves AsOnDate,
        /// iVersion, iVoucherNumber, bIsDefault, bPerDayRate, payGroupStructureList and
        /// PayGroupNodesList alone. After this call the two lists are null and the booleans are
        /// false, so code that adds to the lists must create them first.
        /// </summary>
        public PayGroup_DetailsDS(int iPayGroupDetailsId, int iPayGroupId, string sDescription, long dDateofRevision, long dDateofApplicable,
                                int iPayFrequencyId, int iPaymentBasis, int iTagBasedPreferences, int iDailyInputID, int iMonthlyInputID,
                                int iEarningID, int iDeductionID, int iLoanID, int iLeaveID, int iOTID, int iHOTID, int iAirTicketID,
                                int iSalaryDistributionID, int iSalaryDistributionCurrency, int iPriorityId, int iPayTagId,
                                int iSalaryAccount, int iPayableAccount, int iCalendarId, int iPostingType,
                                float iWorkingHours,
                                long dLeavePeriodStartDate, long dLeavePeriodEndDate)
        {
            this.iPayGroupDetailsId = iPayGroupDetailsId;
            this.iPayGroupId = iPayGroupId;
            this.sDescription = sDescription;
            this.dDateofRevision = dDateofRevision;
            this.dDateofApplicable = dDateofApplicable;
            this.iPayFrequencyId = iPayFrequencyId;
            this.iPaymentBasis = iPaymentBasis;

            this.iTagBasedPreferences = iTagBasedPreferences;
            this.iDailyInputID = iDailyInputID;
            this.iMonthlyInputID = iMonthlyInputID;
            this.iEarningID = iEarningID;
            this.iDeductionID = iDeductionID;
            this.iLoanID = iLoanID;
            this.iLeaveID = iLeaveID;
            this.iOTID = iOTID;
            this.iHOTID = iHOTID;
            this.iAirTicketID = iAirTicketID;
            this.iSalaryDistributionID = iSalaryDistributionID;
            this.iSalaryDistributionCurrency = iSalaryDistributionCurrency;
            this.iPriorityId = iPriorityId;
            this.iPayTagId = iPayTagId;
            this.iSalaryAccount = iSalaryAccount;
            this.iPayableAccount = iPayableAccount;
            this.iCalendarId = iCalendarId;
            this.iPostingType = iPostingType;
            // iWorkingHours is a float despite its prefix, so fractional hours such as 7.5 are
            // kept as given.
            this.iWorkingHours = iWorkingHours;

            this.dLeavePeriodStartDate = dLeavePeriodStartDate;
            this.dLeavePeriodEndDate = dLeavePeriodEndDate;
        }
        #endregion

        #region Properties
        public int iPayGroupDetailsId { get; set; }
        public int iPayGroupId { get; set; }
        public int iPayTagId { get; set; }
        public int iPriorityId { get; set; }
        public string sDescription { get; set; }
        public long dDateofRevision { get; set; }
        public long dDateofApplicable { get; set; }
        public int iPayFrequencyId { get; set; }
        public int iPaymentBasis { get; set; }
        /// <summary>
        /// Neither constructor sets this, so it is 0 unless a caller assigns it.
        /// </summary>
        public long AsOnDate { get; set; }
        public int iVersion { get; set; }

        public int iTagBasedPreferences { get; set; }
        public int iDailyInputID { get; set; }
        public int iMonthlyInputID { get; set; }
        public int iEarningID { get; set; }
        public int iDeductionID { get; set; }
        public int iLoanID { get; set; }
        public int iLeaveID { get; set; }
        public int iOTID { get; set; }
        public int iHOTID { get; set; }
        public int iAirTicketID { get; set; }
        public int iSalaryDistributionID { get; set; }
        public int iSalaryDistributionCurrency { get; set; }
        /// <summary>
        /// Both child lists start as null, because neither constructor allocates them.
        /// </summary>
        public List<PayGroupStructureDS> payGroupStructureList { get; set; }
        public List<PayGroupNodeDS> PayGroupNodesList { get; set; }
        public int iSalaryAccount { get; set; }
        public int iPayableAccount { get; set; }
        public int iVoucherNumber { get; set; }

        public bool bIsDefault { get; set; }
        public int iCalendarId { get; set; }
        public int iPostingType { get; set; }

        public float iWorkingHours { get; set; }

        /// <summary>
        /// The leave period bounds are long values like the other dates here, stored as passed with
        /// no check that the start comes before the end.
        /// </summary>
        public long dLeavePeriodStartDate { get; set; }
        public long dLeavePeriodEndDate { get; set; }
        public bool bPerDayRate { get; set; }
        #endregion
    }
}

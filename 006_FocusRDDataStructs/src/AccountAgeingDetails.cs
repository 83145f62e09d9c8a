/*
 * Two serializable classes with auto-properties only and no logic. One groups an account id, name
 * and balance with seven numbered slab amounts, an amount past the last slab and extra arrays. The
 * other groups id arrays, an int date range, field lists and filters.
 */
using System;
using System.Collections.Generic;

using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    [Serializable]
    public class AccountAgeingDetails
    {
        public int AccountId { get; set; }
        public String AccountName { get; set; }
        public double Balance { get; set; }
        public double Slab1 { get; set; }
        public double Slab2 { get; set; }
        public double Slab3 { get; set; }
        public double Slab4 { get; set; }
        public double Slab5 { get; set; }
        public double Slab6 { get; set; }
        public double Slab7 { get; set; }
        /// <summary>
        /// This is kept apart from Slab1 to Slab7, and nothing in this class ties any slab amount
        /// to Balance.
        /// </summary>
        public double GreterThanLastSlab { get; set; }
        public IdNamePair[] CustomSlabs { get; set; }
        public String MonthlySlab { get; set; }

        public IdValuePair[] AccountData { get; set; }
    }

    [Serializable]
    public class AccountAgeingInput
    {
        public int[] MasterIds { get; set; }
        /// <summary>
        /// StartDate, EndDate and AsOnDate are plain ints, not DateTime, so no date check or
        /// ordering happens here.
        /// </summary>
        public int StartDate { get; set; }
        public int EndDate { get; set; }
        public int LanguageId { get; set; }

        public List<int> ExtraFields { get; set; }
        public List<String> Formulas { get; set; }
        public List<FieldData> TransactionFields { get; set; }
        public int TransactionId { get; set; }
        public BackTrackType LoadVoucherType { get; set; }

        public bool IncludeMonthlySlab { get; set; }
        public int AsOnDate { get; set; }

        public _Filter[] Filters { get; set; }
    }
}

/*
 * Serializable payroll row records, all derived from EntityBase, each holding one line of a
 * monthly payroll: leave balances, loans, previous-month adjustments, earnings, deductions and a
 * text preview row. Amounts and day counts are float, so they carry single-precision rounding. The
 * integer-typed LeaveType, LoanName, PayrollComponents, Earnings and Deductions fields hold
 * numbers, not text. Each class keeps an iVersion number in a private field behind a plain
 * pass-through property.
 */
using ObdeLix.Infrastructure;
using System;

namespace ObdeLix.DS
{
    /// <summary>
    /// Runtime serialization of a derived type also needs its base type to be serializable, so
    /// EntityBase must allow it for these rows to serialize.
    /// </summary>
    [Serializable()]
    public class MonthlyPayrollLeavesDS : EntityBase
    {
        private int _iVersion;

        public MonthlyPayrollLeavesDS()
        {
        }

        public int LeaveType { get; set; }

        public float OpeningBalance { get; set; }

        public float CurrentMonthUsage { get; set; }

        public float LeaveDays { get; set; }

        /// <summary>
        /// The getter and setter only pass the private field through: the version is not checked,
        /// compared or incremented here.
        /// </summary>
        public int iVersion
        {
            get
            {
                return _iVersion;
            }
            set
            {
                _iVersion = value;
            }
        }
    }

    [Serializable()]
    public class MonthlyPayrollLoansDS : EntityBase
    {
        private int _iVersion;

        public MonthlyPayrollLoansDS()
        {

        }

        public int LoanName { get; set; }
        public float LoanAmount { get; set; }
        public float OpeningBalanace { get; set; }
        /// <summary>
        /// LoanDate is a long, not a DateTime, so it keeps whatever numeric date form the caller
        /// stores; nothing here converts it.
        /// </summary>
        public long LoanDate { get; set; }
        public float Installment { get; set; }
        public float AdjustmentAmount { get; set; }

        public int iVersion
        {
            get
            {
                return _iVersion;
            }
            set
            {
                _iVersion = value;
            }
        }

    }

    [Serializable()]
    public class MonthlyPayrollPreviousMonthAdjustmentsDS : EntityBase
    {
        private int _iVersion;

        public MonthlyPayrollPreviousMonthAdjustmentsDS()
        {
        }

        public int PayrollComponents { get; set; }

        public float Values { get; set; }
        public int iVersion
        {
            get
            {
                return _iVersion;
            }
            set
            {
                _iVersion = value;
            }
        }
    }

    [Serializable()]
    public class MonthlyPayrollEarningsDS : EntityBase
    {
        private int _iVersion;

        public MonthlyPayrollEarningsDS()
        {
        }

        public int Earnings { get; set; }

        public float Value { get; set; }

        #region Interface implemented
        public int iVersion
        {
            get
            {
                return _iVersion;
            }
            set
            {
                _iVersion = value;
            }
        }
        #endregion
    }

    [Serializable()]
    public class MonthlyPayrollDeductionsDS : EntityBase
    {
        private int _iVersion;

        public MonthlyPayrollDeductionsDS()
        {

        }

        public int Deductions { get; set; }

        public float Value { get; set; }

        #region Interface implemented
        public int iVersion
        {
            get
            {
                return _iVersion;
            }
            set
            {
                _iVersion = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// Unlike the float-valued rows above, every column here is a string, so any amount placed in
    /// it has to be turned into text by the caller first.
    /// </summary>
    [Serializable()]
    public class MonthlyPayrollPreviewDS : EntityBase
    {
        private int _iVersion;

        public MonthlyPayrollPreviewDS()
        {

        }

        public string Name { get; set; }
        public string Value { get; set; }
        public string Earnings { get; set; }
        public string Deductions { get; set; }
        public string Loans { get; set; }

        #region Interface implemented
        public int iVersion
        {
            get
            {
                return _iVersion;
            }
            set
            {
                _iVersion = value;
            }
        }
        #endregion
    }
}

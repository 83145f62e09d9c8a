/*
 * Carries the settings of one loan detail row: dates, installment and loan caps, interest
 * settings, repayment period values and account ids, plus the employee-status rows tied to it. The
 * long constructor copies its 23 arguments into the matching members in order and touches nothing
 * else. So iSequenceId, iVersion, bLoadLatest, IsActive, the account and posting members,
 * sComponentName and the status list keep their defaults of zero, false or null until set.
 * Loans_EmpSatus_DetailsDS, declared in the same file, is a plain pair of ids used for that list.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

[Serializable]
public class Loan_DetailsDS : EntityBase
{
    /// <summary>
    /// Public fields rather than auto-properties, so code that reflects over properties only, such
    /// as data binding, will not see iMiscellaneous or sComponentName.
    /// </summary>
    public int iMiscellaneous;
    public string sComponentName;
    /// <summary>
    /// Loan_DetailsDS Structure
    /// </summary>
    public Loan_DetailsDS()
    {
    }

    public Loan_DetailsDS(long dDateOfRevision, long dDateOfApplicable, long iLoanApplicableTo, 
                           string sMaxInstallmentAmt, string sMaxLoanAmt, int iMaxNoOfInstallments, int iMaxNoOfTimes, 
                           bool bLoanAvailFor, float fYears, int iInterestType, float fInterestRate, int iRepaymentFirstPeriod, 
                           float fRepaymentFirstPeriodVal, int iRepaymentRecurrence, float fRepaymentRecurrenceVal, int iRepaymentDrAcc, 
                           int iRepaymentCrAcc, int iMiscellaneous, bool bMissedInstallments, int iTemplateId, int iLoanDetailsId, int iComponentId, float fHidInstallmentAmount)
    {
        this.dDateOfRevision = dDateOfRevision;
        this.dDateOfApplicable = dDateOfApplicable;
        this.iLoanApplicableTo = iLoanApplicableTo;
        // Both maximum amounts are stored as strings, so this type never parses or range-checks
        // them; an empty or non-numeric value passes through unchanged.
        this.sMaxInstallmentAmt = sMaxInstallmentAmt;
        this.sMaxLoanAmt = sMaxLoanAmt;
        this.iMaxNoOfInstallments = iMaxNoOfInstallments;
        this.iMaxNoOfTimes = iMaxNoOfTimes;
        this.bLoanAvailFor = bLoanAvailFor;
        this.fYears = fYears;
        this.iInterestType = iInterestType;
        this.fInterestRate = fInterestRate;        
        this.iRepaymentFirstPeriod = iRepaymentFirstPeriod;
        this.fRepaymentFirstPeriodVal = fRepaymentFirstPeriodVal;
        this.iRepaymentRecurrence = iRepaymentRecurrence;
        this.fRepaymentRecurrenceVal = fRepaymentRecurrenceVal;
        this.iRepaymentDrAcc = iRepaymentDrAcc;
        this.iRepaymentCrAcc = iRepaymentCrAcc;        
        this.iMiscellaneous = iMiscellaneous;
        this.bMissedInstallments = bMissedInstallments;
        this.iTemplateId = iTemplateId;
        this.iLoanDetailsId = iLoanDetailsId;
        this.iComponentId = iComponentId;
        this.fHidInstallmentAmount = fHidInstallmentAmount;
    }

    /// <summary>
    /// Dates are held as long values, not DateTime, and the constructor copies them without
    /// conversion.
    /// </summary>
    public long dDateOfRevision { get; set; }
    public long dDateOfApplicable { get; set; }
    public long iLoanApplicableTo { get; set; }
    public string sMaxInstallmentAmt { get; set; }
    public string sMaxLoanAmt { get; set; }
    public int iMaxNoOfInstallments { get; set; }
    public int iMaxNoOfTimes { get; set; }
    public bool bLoanAvailFor { get; set; }
    public float fYears { get; set; }
    public int iInterestType { get; set; }
    public float fInterestRate { get; set; }
    public int iRepaymentFirstPeriod { get; set; }
    public float fRepaymentFirstPeriodVal { get; set; }
    public int iRepaymentRecurrence { get; set; }
    public float fRepaymentRecurrenceVal { get; set; }
    public int iRepaymentDrAcc { get; set; }
    public int iRepaymentCrAcc { get; set; }    
    public bool bMissedInstallments { get; set; }
    public int iTemplateId { get; set; }
    public int iLoanDetailsId { get; set; }
    public int iComponentId { get; set; }
    public int iSequenceId { get; set; }
    public int iVersion { get; set; }
    public bool bLoadLatest { get; set; }
    public int IsActive { get; set; }    

    /// <summary>
    /// Null unless assigned; no constructor creates this list.
    /// </summary>
    public List<Loans_EmpSatus_DetailsDS> loans_EmpSatus_DetailsDS { get; set; }
    
    public int iDrAccountId { get; set; }
    public int iCrAccountId { get; set; }
    /// <summary>
    /// Typed int despite the b prefix, so these two can hold values other than 0 and 1; compare
    /// against the stored number rather than treating it as a bool.
    /// </summary>
    public int bPostLoanSettlmentToFA { get; set; }
    public int bPostLoanApprovalToFA { get; set; }

    /// <summary>
    /// A float keeps about seven significant digits, so an amount of 1234567.89 stored here reads
    /// back as 1234567.875.
    /// </summary>
    public float fHidInstallmentAmount { get; set; }
}
public class Loans_EmpSatus_DetailsDS
{
    public int iLoanDetailsId { get; set; }
    public int iEmpStatusId { get; set; }
}

/*
 * Groups the data of one payroll computation in PayrollData: lists of id/value pairs for earnings,
 * deductions, inputs, loans and leaves, next to scalar totals, long-typed dates, employee identity
 * and settlement details. CPFEvaluatedValues holds the CPF amounts separately. PayrollData's
 * constructor creates empty lists for most list members so code can add to them directly.
 */
using System;
using System.Collections.Generic;
using System.Web;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    /// <summary>
    /// [Serializable] covers every field, public or private, so each field's type must itself be
    /// serializable for formatters that honor this attribute.
    /// </summary>
    [Serializable]
    public class PayrollData
    {
        /// <summary>
        /// TagValue is the one list the constructor does not create, so it stays null until
        /// assigned.
        /// </summary>
        public List<IdValuePair<string>> TagValue
        {
            get;
            set;
        }
        public List<IdValuePair<double>> TagMasterId
        {
            get;
            set;
        }
        public double AirticketStdAmt
        {
            get;
            set;
        }
        public double AirticketClaimAmt
        {
            get;
            set;
        }
        public long dRevisionDate
        {
            get;
            set;
        }
        public long AsOnDate
        {
            get;
            set;
        }
        public long ArrearRevisedDate
        {
            get;
            set;
        }
        public long PayrollStartDate
        {
            get;
            set;
        }
        public long dYTDCalculationStartDate
        {
            get;
            set;
        }

        public int iArrearPayFrequencyPeriodId
        {
            get;
            set;
        }
        
        public long iPayFrequencyPeriodId;
        /// <summary>
        /// Thirteen public list fields declared together; the constructor creates each of them
        /// empty.
        /// </summary>
        public List<IdValuePair<double>> dEarIn, dEarOut, dDedIn, dDedOut, dMonthlyInputs, dDailyInputs, dLoans, dLvs, dLvsSalDays, dLvsUsedForVariable, dlvsExOffs, dLvsEncash, dLvsEncashAmt;
        /// <summary>
        /// These doubles, like the other numeric fields, start at 0 without any explicit
        /// assignment.
        /// </summary>
        public double workingDays, workedDays, OT, WOT, HOT, LATE, BLATE, workedDaysForLoanCalc, totalDaysWorked;
        public EmployeeStatus employeeStatus;
        public double NetAmount, fTotalEarnings, fTotalDeductions, fTotalLoans;
        public string sEmpName;
        public int iEmpId, iGroupId;
        public double gratuityProvisionalAmt;
        public float AirticketAmt { get; set; }
        public List<EOSAirticketEncash_DetailsDS> finalAirticketEncash_DetailsDS { get; set; }
        public GratuityDetailsFinalSettlement gratuityDetailsFinalSettlement { get; set; }
        /// <summary>
        /// A nested response message that the constructor leaves null, so readers must check it
        /// first.
        /// </summary>
        public PayrollResponseMessage LvsSalarypayrollResponseMessage;
        public PayrollRefType PayrollRefType { get; set; }
        public PayrollType PayrollType { get; set; }
        public int PayrollRefId { get; set; }
        public bool IsFromCTCMatrix { get; set; }

        public long dLeavePeriodStartDate { get; set; }
        public long dLeavePeriodEndDate { get; set; }
        public long dVacStartDate { get; set; }
        public long dVacEndDate { get; set; }
        public int iPaymentBasis { get; set; }
        public float iWorkingHours { get; set; }
        
        /// <summary>
        /// Creates empty collections and a fresh GratuityDetailsFinalSettlement so callers can
        /// append without null checks; the explicit zero, false and null assignments only repeat
        /// the field defaults.
        /// </summary>
        public PayrollData()
        {
            dLvsUsedForVariable = new List<IdValuePair<double>>(); dLvsSalDays = new List<IdValuePair<double>>(); dEarIn = new List<IdValuePair<double>>(); dEarOut = new List<IdValuePair<double>>(); dDedIn = new List<IdValuePair<double>>(); dDedOut = new List<IdValuePair<double>>(); dMonthlyInputs = new List<IdValuePair<double>>(); dDailyInputs = new List<IdValuePair<double>>(); dLoans = new List<IdValuePair<double>>(); dLvs = new List<IdValuePair<double>>(); dLvsEncash = new List<IdValuePair<double>>(); dLvsEncashAmt = new List<IdValuePair<double>>(); dlvsExOffs = new List<IdValuePair<double>>(); TagMasterId = new List<IdValuePair<double>>();
            NetAmount = 0; iEmpId = 0; gratuityProvisionalAmt = 0;
            AirticketAmt = 0;
            finalAirticketEncash_DetailsDS = new List<EOSAirticketEncash_DetailsDS>();
            gratuityDetailsFinalSettlement = new GratuityDetailsFinalSettlement();
            IsFromCTCMatrix = false;
            dLeavePeriodStartDate = 0;
            dLeavePeriodEndDate = 0;
            LvsSalarypayrollResponseMessage = null;
        }
    }

    /// <summary>
    /// Plain holder of eight CPF amounts, each starting at 0.
    /// </summary>
    public class CPFEvaluatedValues
    {
        public double CPF_Employer { get; set; }
        public double CPF_Employee { get; set; }
        public double CPF_FWL { get; set; }
        public double CPF_SDL { get; set; }
        public double CPF_SINDA { get; set; }
        public double CPF_MBMF { get; set; }
        public double CPF_CDAC { get; set; }
        public double CPF_ECF { get; set; }
    }

    
}

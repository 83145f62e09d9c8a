/*
 * Holds data for posting payroll to accounts. FocusPostingAccountDS gathers a pay group's voucher,
 * posting type, credit and debit accounts, payroll type and group type, plus earning, deduction
 * and loan account lists. PayCompAcDetailsDS ties one component to an account, a reserve account
 * and two flags. EmpPostingDetails holds one employee's salary and payable accounts, currency and
 * exchange rate, loan amount, tags, a document number and parallel id/value lists for accounts and
 * amounts. These types use public fields, not properties; FocusPostingDS itself has no members.
 */
namespace ObdeLix.DS
{
    using System.Collections.Generic;

    public class FocusPostingDS : ObdeLix.Infrastructure.EntityBase
    {
        public FocusPostingDS()
        {

        }
    }

    public class FocusPostingAccountDS : ObdeLix.Infrastructure.EntityBase
    {
        /// <summary>
        /// Public fields, not properties; serializers that read only properties will skip them.
        /// </summary>
        public int iPayGroupId;
        public int iVoucherNumber;
        public int iPostingType;
        public int iCreditAc;
        public int iDebitAc;
        public string sPayrollType;
        public PayGroupType iPayGroupType;
        public int iLeaveComponentSeqId;
        public List<PayCompAcDetailsDS> earAccounts;
        public List<PayCompAcDetailsDS> dedAccounts;
        public List<PayCompAcDetailsDS> loanAccounts;
        public FocusPostingAccountDS()
        {
            earAccounts = new List<PayCompAcDetailsDS>();
            dedAccounts = new List<PayCompAcDetailsDS>();
            loanAccounts = new List<PayCompAcDetailsDS>();
            // Starts at -1 rather than the default 0; the three account lists start empty.
            iLeaveComponentSeqId = -1;
        }
    }

    public class PayCompAcDetailsDS
    {
        public int iReserveAc;
        public int iAc;
        public int iComponentId;

        /// <summary>
        /// Flags per component: post into the ledger, and leave it out of the net amount.
        /// </summary>
        public bool bPostIntoFA;
        public bool bDonotAddToNet;
    }

    public class EmpPostingDetails
    {
        public int iEmpId;
        public string sEmpName;
        public int iSalaryAc;
        public int iPayableAc;
        public int iCurrency;
        public decimal ExchangeRate;
        public double loanAmount;
        public int iPayGroupId;
        public int iVoucherType;
        public FocusPostingAccountDS focusPostingAccountDS;
        /// <summary>
        /// Each account list has an amount list beside it (loanAcc/loanAmt, earAcc/earAmt,
        /// dedAcc/dedAmt); nothing here keeps their lengths or order matched.
        /// </summary>
        public List<IdValuePair<int>> loanAcc;
        public List<IdValuePair<double>> loanAmt;
        public List<IdValuePair<int>> earAcc;
        public List<IdValuePair<double>> earAmt;
        public List<IdValuePair<int>> dedAcc;
        public List<IdValuePair<double>> dedAmt;
        public List<IdValuePair<int>> tagDetails;
        public List<IdValuePair<int>> empTagDetails;
        public string strDocNo;

        public EmpPostingDetails()
        {
            loanAcc = new List<IdValuePair<int>>();
            loanAmt = new List<IdValuePair<double>>();
            earAcc = new List<IdValuePair<int>>();
            earAmt = new List<IdValuePair<double>>();
            dedAcc = new List<IdValuePair<int>>();
            dedAmt = new List<IdValuePair<double>>();
            tagDetails = new List<IdValuePair<int>>();
            empTagDetails = new List<IdValuePair<int>>();
            // strDocNo starts as an empty string rather than null, and ExchangeRate as 0m.
            strDocNo = string.Empty;
            ExchangeRate = default(decimal);
        }
    }
}

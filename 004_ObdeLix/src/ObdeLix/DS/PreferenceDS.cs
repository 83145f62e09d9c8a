/*
 * Container for the payroll preferences loaded for one context: the pay frequency, its details and
 * periods, and lists of earning, deduction, loan, leave, monthly-input, daily-input and air-ticket
 * entries. Every member starts null until AllocMem or a caller assigns it.
 */
using System.Collections.Generic;

namespace ObdeLix.DS
{
    public class PreferenceDS
    {
        public PayFrequencyDS PayFrequency;
        public List<Earning_DetailsDS> Earnings;
        public List<Deduction_DetailsDS> Deductions;
        public List<Loan_DetailsDS> loans;
        public List<Leave_DetailsDS> leaves;
        public List<MonthlyInput_DetailsDS> MonthlyInputs;
        public List<DailyInput_DetailsDS> DailyInputs;
        public List<PayFrequency_PeriodDS> payFrequency_PeriodDS;
        public PayFrequency_DetailsDS payFrequency_DetailsDS;
        public List<AirTicket_DetailsDS> AirTicket_DetailsDS;

        /// <summary>
        /// Replaces every list with a new empty one and payFrequency_DetailsDS with a new instance.
        /// PayFrequency is left untouched, so it stays null unless set elsewhere. Calling this
        /// again discards anything already added.
        /// </summary>
        public void AllocMem()
        { 
            Earnings = new List<Earning_DetailsDS>();
            Deductions = new List<Deduction_DetailsDS>();
            loans = new List<Loan_DetailsDS>();
            leaves = new List<Leave_DetailsDS>();
            MonthlyInputs = new List<MonthlyInput_DetailsDS>();
            DailyInputs = new List<DailyInput_DetailsDS>();
            payFrequency_DetailsDS = new PayFrequency_DetailsDS();
            payFrequency_PeriodDS = new List<PayFrequency_PeriodDS>();
            AirTicket_DetailsDS = new List<AirTicket_DetailsDS>();
        }
    }
}
